/*
 * Holds the static dictionary that maps text keys to their texts.
 */
using System.Collections.Generic;
namespace Bellanor.MysteryofNeuschwanstein.Localization
{
    public partial class LocalizedTexts
    {
        public static Dictionary<string, string> Texts;
    }
}
