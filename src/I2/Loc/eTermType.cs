using System;
using UnityEngine;
using I2.MiniJSON;

#if UNITY_5_5_OR_NEWER
using UnityEngine.Profiling;
#endif

namespace I2.Loc
{
	public enum eTermType { Text, Font, Texture, AudioClip, GameObject, Sprite, Material, dfFont, dfAtlas, TK2dFont, TK2dCollection, Object }
}
