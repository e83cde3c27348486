/*
 * Checks, in English and in Greek, that each string property of the two resource designer classes
 * has a text through Utils.GetResourceValue. Each message listed in Formatted must use every
 * argument its callers pass, and no other text may hold a brace. Utils.culture is static, so it is
 * saved and restored around the run.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Xunit;

namespace AlteRix.Tests
{
    public class ResourceTextsTests
    {
        // Messages that callers format, with the number of arguments the callers pass.
        private static readonly Dictionary<string, int> Formatted = new Dictionary<string, int>
        {
            { "MsgAboutAlteRix", 2 },
            { "MsgConfirmDeleteContractM", 3 },
            { "MsgConfirmDeleteContractP", 3 },
            { "MsgErrorAmountMaxReached", 1 },
            { "MsgErrorDuringReadMigrationFiles", 1 },
            { "MsgErrorNarrative", 1 },
            { "MsgPaymentUnderProcess", 1 },
            { "MsgPayrollUnderProcess", 1 },
            { "MsgSaveFileSuccessExtend", 3 },
            { "MsgSaveFileXMLSuccess", 1 },
            { "MsgSuccessMigration", 2 },
            { "MsgWarningMigrationExistContracts", 1 },
        };

        [Theory]
        [InlineData("en-US")]
        [InlineData("el-GR")]
        public void EveryDesignerKeyHasATextAndFormattedMessagesTakeTheirCallersArguments(string cultureName)
        {
            // Keys from both designer classes are merged, so a key present in only one language is
            // still checked in both.
            IEnumerable<string> keys = new[] { typeof(MyRes_en_US), typeof(MyRes_el_GR) }
                .SelectMany(t => t.GetProperties(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public))
                .Where(p => p.PropertyType == typeof(string))
                .Select(p => p.Name)
                .Distinct();
            CultureInfo saved = Utils.culture;
            try
            {
                Utils.culture = new CultureInfo(cultureName);
                Assert.Equal(246, keys.Count());
                foreach (string key in keys)
                {
                    string text = Utils.GetResourceValue(key);
                    // The test takes the key followed by "-[culture]" as what GetResourceValue
                    // returns when no text is found.
                    Assert.False(text == key + "-[" + cultureName + "]", key + " has no text for " + cultureName);
                    if (Formatted.ContainsKey(key))
                    {
                        // For a count of 3 the arguments are "#0#", "#1#" and "#2#". Each must
                        // appear in the result, so a text that drops a placeholder fails.
                        string[] args = Enumerable.Range(0, Formatted[key]).Select(i => "#" + i + "#").ToArray();
                        string message = Utils.GetResourceValue(key, args);
                        Assert.All(args, a => Assert.Contains(a, message));
                    }
                    else
                    {
                        Assert.DoesNotContain("{", text);
                    }
                }
            }
            finally
            {
                Utils.culture = saved;
            }
        }
    }
}
