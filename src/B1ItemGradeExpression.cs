/// <summary>
/// Serializable record pairing an integer key with a string value.
/// </summary>
[System.Serializable]
public class B1ItemGradeExpression
{
    public int Key;
    public string Value;
}
