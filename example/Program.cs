/*
 * Prints, for each key given on the command line, its German and English text. The extern aliases
 * let two assemblies that declare the same namespace and class be loaded side by side and told
 * apart.
 */
extern alias De;
extern alias En;
using System;
using System.Collections.Generic;
using GermanTexts = De::Bellanor.MysteryofNeuschwanstein.Localization.LocalizedTexts;
using EnglishTexts = En::Bellanor.MysteryofNeuschwanstein.Localization.LocalizedTexts;

// With no keys there is nothing to look up, so it prints usage and stops.
if (args.Length == 0)
{
    Console.WriteLine("usage: dotnet run --project example -- <key> [<key> ...]");
    return;
}
foreach (string key in args)
{
    Console.WriteLine(key);
    Print("de", GermanTexts.Texts, key);
    Print("en", EnglishTexts.Texts, key);
}

static void Print(string language, Dictionary<string, string> texts, string key)
{
    // TryGetValue turns a missing key into "not found" instead of a KeyNotFoundException.
    Console.WriteLine(texts.TryGetValue(key, out string text) ? $"  {language}: {text}" : $"  {language}: not found");
}
