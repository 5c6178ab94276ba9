namespace I2.Loc
{
	public enum eTermType { Text, Font, Texture, AudioClip, GameObject, Sprite, Material, dfFont, dfAtlas, TK2dFont, TK2dCollection, Object }
}
