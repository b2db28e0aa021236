// A stand-in for Unity's UI image.
namespace UnityEngine.UI;

public class Image : Component
{
    public Color color;
    /// <summary>
    /// Write-only here; Unity's sprite is also readable.
    /// </summary>
    public Sprite sprite { set => System.Console.WriteLine("show picture " + value.name); }
}
