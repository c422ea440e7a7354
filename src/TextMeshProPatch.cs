/*
 * Replaces a string bound for a text setter with its translation when one exists, and logs both
 * missed and applied translations; the ref parameter lets the replacement reach the setter.
 */
using HarmonyLib;
using UnityEngine;
using TMPro;

namespace DespeloteJP;

#nullable enable

public static class TextMeshProPatch
{
    // TMP_Text.text プロパティの set 時に翻訳チェック
    public static void TextSetterPrefix(ref string value)
    {
        try
        {
            // Null or empty text is neither logged nor translated.
            if (string.IsNullOrEmpty(value))
            {
                return;
            }

            // 翻訳が必要かチェック
            if (!DespeloteTranslatorHarmony.HasTranslation(value))
            {
                // 未翻訳ログ
                DespeloteTranslatorHarmony.LogUntranslated(value);
                return;
            }

            // 翻訳実行
            string translated = DespeloteTranslatorHarmony.Translate(value);

            // 翻訳前後が異なる場合のみログ＆実行
            if (translated != value)
            {
                DespeloteTranslatorHarmony.LogTranslation(value, translated);
                // Assigning the ref parameter changes the value the setter then stores.
                value = translated;
            }
        }
        catch
        {
            // エラー時は静かに失敗（原文表示続行）
        }
    }
}
