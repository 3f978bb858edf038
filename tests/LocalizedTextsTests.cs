/*
 * Checks the German and English tables for a known text, for the keys that differ between them,
 * and for a base key behind each singular key.
 */
extern alias De;
extern alias En;
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;
using GermanTexts = De::Bellanor.MysteryofNeuschwanstein.Localization.LocalizedTexts;
using EnglishTexts = En::Bellanor.MysteryofNeuschwanstein.Localization.LocalizedTexts;

namespace Bellanor.MysteryofNeuschwanstein.Localization.Tests
{
    public class LocalizedTextsTests
    {
        [Fact]
        public void GermanTableGivesGermanText()
        {
            Assert.Equal("Neues Spiel", GermanTexts.Texts["Menu_NewGame"]);
        }

        [Fact]
        public void EnglishTableGivesEnglishText()
        {
            Assert.Equal("New Game", EnglishTexts.Texts["Menu_NewGame"]);
        }

        [Fact]
        public void TablesHoldTheSameKeysBarThePublisherCredits()
        {
            // Except gives a set difference, and dictionary key order is not guaranteed, so the
            // keys are sorted ordinally to compare them with the fixed arrays.
            Assert.Equal(
                new[] { "Credit_Title_ASTRAGON", "Credit_Title_BIGFISH" },
                GermanTexts.Texts.Keys.Except(EnglishTexts.Texts.Keys).OrderBy(key => key, StringComparer.Ordinal));
            Assert.Equal(
                new[] { "Credit_Title_EVVORIO", "Credit_Title_PELLARA" },
                EnglishTexts.Texts.Keys.Except(GermanTexts.Texts.Keys).OrderBy(key => key, StringComparer.Ordinal));
        }

        [Fact]
        public void EverySingularKeyHasItsBaseKey()
        {
            foreach (Dictionary<string, string> texts in new[] { GermanTexts.Texts, EnglishTexts.Texts })
            {
                IEnumerable<string> singulars = texts.Keys.Where(key => key.EndsWith("_Singular"));
                // Without at least one singular key, Assert.All would pass without checking
                // anything.
                Assert.NotEmpty(singulars);
                // The base key is the key with "_Singular" cut off, so "Item_Singular" needs
                // "Item".
                Assert.All(singulars, key => Assert.True(
                    texts.ContainsKey(key.Substring(0, key.Length - "_Singular".Length)), key + " has no base key"));
            }
        }
    }
}
