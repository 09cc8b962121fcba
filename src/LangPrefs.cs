/*
 * Pairs a system language with a sprite; serializable so Unity can store it.
 */
using UnityEngine;
using System;

[Serializable]
public class LangPrefs
{
	public SystemLanguage lang;
	public Sprite sprite;
}
