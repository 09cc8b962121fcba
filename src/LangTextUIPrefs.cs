/*
 * Pairs a text string with a system language; serializable so Unity can store it.
 */
using UnityEngine;
using System;

[Serializable]
public class LangTextUIPrefs
{
	public string text;
	public SystemLanguage lang;
}
