// Stand-in for the I2 Localization plug-in's LocalizationManager / ScriptLocalization / LanguageSource
// (namespace I2.Loc; the project holds I2/Loc's small files). The term table is read from the
// resource "I2Languages" (text in I2's CSV export: Key,Type,Desc,<language>...); a term the table
// lacks reads as its key.
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

namespace I2.Loc
{
    /// <summary>
    /// Sources is built once, on first read. A missing or empty table leaves it empty, so every
    /// term then reads as its key.
    /// </summary>
    public static class LocalizationManager
    {
        static List<LanguageSource> sources;
        static string currentLanguage;

        public static List<LanguageSource> Sources
        {
            get
            {
                if (sources == null)
                {
                    sources = new List<LanguageSource>();
                    string csv = null;
                    try
                    {
                        var asset = Resources.Load<TextAsset>("I2Languages");
                        if (asset != null) csv = asset.text;
                    }
                    catch (Exception e) { Debug.LogWarning("I2 Localization: no term table: " + e.Message); }
                    if (!string.IsNullOrEmpty(csv)) sources.Add(LanguageSource.FromCsv(csv));
                }
                return sources;
            }
        }

        public static string CurrentLanguage
        {
            get
            {
                // With no language set, the first language of the first source that has any
                // becomes current. I2 instead starts from a saved language or the system language.
                if (currentLanguage == null)
                {
                    foreach (var s in Sources) if (s.Languages.Count > 0) return currentLanguage = s.Languages[0];
                    return string.Empty;
                }
                return currentLanguage;
            }
            // Any string is stored, even one that no source has, and nothing is relocalized. I2,
            // by contrast, updates its localized components when the language changes.
            set { currentLanguage = value; }
        }

        // The term's text in the current language, or null where no source has it.
        public static string GetTermTranslation(string Term)
        {
            if (string.IsNullOrEmpty(Term)) return null;
            foreach (var s in Sources)
            {
                var t = s.GetTermTranslation(Term, CurrentLanguage);
                if (t != null) return t;
            }
            return null;
        }
    }

    public static class ScriptLocalization
    {
        // No right-to-left language is in the table here, so FixForRTL changes nothing.
        public static string Get(string Term, bool FixForRTL = false, int maxLineLengthAtRTL = 0)
        {
            return LocalizationManager.GetTermTranslation(Term) ?? Term;
        }
    }

    public class LanguageSource
    {
        public readonly List<string> Languages = new List<string>();
        readonly Dictionary<string, string[]> terms = new Dictionary<string, string[]>();

        public string GetTermTranslation(string term, string language)
        {
            int i = Languages.IndexOf(language);
            if (i < 0 || !terms.TryGetValue(term, out var texts) || i >= texts.Length) return null;
            return string.IsNullOrEmpty(texts[i]) ? null : texts[i];
        }

        // I2's CSV export: a header "Key,Type,Desc,<language>,..." then one row per term.
        public static LanguageSource FromCsv(string csv)
        {
            var source = new LanguageSource();
            var rows = ReadCsv(csv);
            if (rows.Count == 0) return source;
            var header = rows[0];
            for (int c = 3; c < header.Count; c++) source.Languages.Add(header[c]);
            for (int r = 1; r < rows.Count; r++)
            {
                var row = rows[r];
                if (row.Count == 0 || string.IsNullOrEmpty(row[0])) continue;
                var texts = new string[source.Languages.Count];
                for (int c = 3; c < row.Count && c - 3 < texts.Length; c++) texts[c - 3] = row[c];
                source.terms[row[0]] = texts;
            }
            return source;
        }

        static List<List<string>> ReadCsv(string text)
        {
            var rows = new List<List<string>>();
            var row = new List<string>();
            var cell = new StringBuilder();
            bool quoted = false;
            for (int i = 0; i < text.Length; i++)
            {
                char ch = text[i];
                if (quoted)
                {
                    if (ch == '"' && i + 1 < text.Length && text[i + 1] == '"') { cell.Append('"'); i++; }
                    else if (ch == '"') quoted = false;
                    else cell.Append(ch);
                }
                else if (ch == '"') quoted = true;
                else if (ch == ',') { row.Add(cell.ToString()); cell.Clear(); }
                else if (ch == '\n' || ch == '\r')
                {
                    if (ch == '\r' && i + 1 < text.Length && text[i + 1] == '\n') i++;
                    row.Add(cell.ToString()); cell.Clear();
                    rows.Add(row); row = new List<string>();
                }
                else cell.Append(ch);
            }
            if (cell.Length > 0 || row.Count > 0) { row.Add(cell.ToString()); rows.Add(row); }
            return rows;
        }
    }
}
