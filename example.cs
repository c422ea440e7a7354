#:project src
#:property PublishAot=false
// Plays the loader, then the game: each argument is set as a text.
new DespeloteJP.DespeloteTranslatorHarmony().Awake();
foreach (string arg in args)
{
    var text = new TMPro.TMP_Text { text = arg };
    System.Console.WriteLine($"[{text.text}]");
}
