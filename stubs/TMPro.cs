// Stand-in for TextMesh Pro: the one text component that the game's scripts call.
namespace TMPro
{
    public class TextMeshProUGUI : UnityEngine.UI.Graphic
    {
        public string text = "";
    }
}
