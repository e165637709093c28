namespace GfxLib
{
    /// <summary>Alignement horizontal d'un texte (l'orthographe "Aligment" est celle d'origine).</summary>
    public enum TTextAligment { Left, Center, Right }
}
