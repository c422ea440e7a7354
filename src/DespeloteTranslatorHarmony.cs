/*
 * Reads a tab-separated source/translation table into a static dictionary, then uses Harmony to
 * hook the TMP_Text.text setter with TextMeshProPatch.TextSetterPrefix; the static helpers expose
 * lookup, fetching and logging of those translations.
 */
using System.Collections.Generic;
using System.IO;
using BepInEx;
using HarmonyLib;
using UnityEngine;
using TMPro;

namespace DespeloteJP;

#nullable enable

[BepInPlugin(nameof(DespeloteJP), nameof(DespeloteJP), "1.0.0")]
public class DespeloteTranslatorHarmony : BaseUnityPlugin
{
    private static readonly Dictionary<string, string> translations = new();

    public void Awake()
    {
        // 原文<TAB>訳文、\n は改行
        foreach (string line in File.ReadAllLines("translations.txt"))
        {
            // Literal \n becomes a newline before the split; a line without a tab leaves pair one
            // element long, so pair[1] throws.
            string[] pair = line.Replace("\\n", "\n").Split('\t');
            // A repeated source string keeps the last line's translation.
            translations[pair[0]] = pair[1];
        }

        // TMP_Text.text の setter にパッチ
        new Harmony(nameof(DespeloteJP)).Patch(
            AccessTools.PropertySetter(typeof(TMP_Text), "text"),
            new HarmonyMethod(typeof(TextMeshProPatch), nameof(TextMeshProPatch.TextSetterPrefix)));
    }

    public static bool HasTranslation(string text) => translations.ContainsKey(text);

    /// <summary>
    /// Throws KeyNotFoundException for unknown text, so check HasTranslation first.
    /// </summary>
    public static string Translate(string text) => translations[text];

    public static void LogUntranslated(string text) => Debug.Log($"未翻訳: {text}");

    public static void LogTranslation(string text, string translated) => Debug.Log($"翻訳: {text} → {translated}");
}
