/*
 * Loads a German lookup table from a '#'-separated text file when constructed, then answers
 * translation requests keyed by English text. GetString returns the German value for Deutsch when
 * one exists; otherwise it returns the English input unchanged and logs a warning for missing
 * entries or unsupported languages.
 */
using System;
using System.Collections.Generic;
using SharedObjects;
using PostSharp.Patterns.Contracts;
using Logging;
using Configuration;

namespace Translator
{
    public class Translate
    {


        [Log]
        [LogException]
        public Translate()
        {
            // The property initializer runs before this body, so the dictionary already exists
            // when loading starts.
            ReadGermanDictionary();
        }


        [LogException]
        private void ReadGermanDictionary()
        {
            string line = "";
            // The path is relative, so Deutsch.txt is looked up in the process working directory.
            // Disposed when the method ends, so the file is closed even when a line throws.
            using System.IO.StreamReader file = new System.IO.StreamReader("Deutsch.txt");
            while ((line = file.ReadLine()) != null)
            {
                System.Console.WriteLine(line);
                string[] splittedLine = line.Split('#');
                // Lines without '#' are skipped, and text after a second '#' is dropped, e.g.
                // "Hello#Hallo#x" maps Hello to Hallo.
                if (splittedLine.Length < 2)
                    continue;
                // A repeated English key makes Add throw, which stops reading the remaining lines.
                germanDictionary.Add(splittedLine[0], splittedLine[1]);

            }
        }

        [Log]
        [LogException]
        public string GetString(string englishString, Language language)
        {
            switch (language)
            {
                case Language.Deutsch:
                    // Lookup uses the default comparer, so keys match case-sensitively.
                    if (germanDictionary.ContainsKey(englishString))
                        return germanDictionary[englishString];
                    else
                    {
                        Singleton<Logger>.Instance.LogWarning(String.Format("No translation for {0}",englishString));
                        return englishString;
                    }
                case Language.English:
                    return englishString;
                default:
                    Singleton<Logger>.Instance.LogWarning(String.Format("Language not supported {0}", language));
                    return englishString;
            }


        }
       
        #region Properties
        [Required]
        private Dictionary<string, string> germanDictionary { get; set; } = new Dictionary<string, string>();
        #endregion
    }
}
