// A plain stand-in for Daikon Forge GUI's panel, which the scripts only hold as fields.
using UnityEngine;

public class dfPanel : MonoBehaviour
{
}
