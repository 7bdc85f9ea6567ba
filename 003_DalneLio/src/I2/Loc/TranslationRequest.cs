/*
 * Carries a term, its text, language codes and an array for result strings.
 */
using UnityEngine;

namespace I2.Loc
{
	public struct TranslationRequest
	{
	    public string Term, Text, LanguageCode;
	    public string[] TargetLanguagesCode;
	    public string[] Results;
	}
}
