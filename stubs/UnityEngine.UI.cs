// Stand-in for Unity's UI: a Text is only its string; nothing is drawn.
namespace UnityEngine.UI;

public class Text : Component
{
    public string text;
}
