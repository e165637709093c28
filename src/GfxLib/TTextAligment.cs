namespace GfxLib
{
    /// <summary>Alignement horizontal d'un texte.</summary>
    public enum TTextAligment { Left, Center, Right }
}
