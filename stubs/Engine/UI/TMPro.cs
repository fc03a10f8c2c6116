// Stand-in for the TextMesh Pro package (TMPro): text components and the input field keep what
// the scripts set on them; nothing is drawn.
using UnityEngine;
using UnityEngine.UI;

namespace TMPro
{
    public abstract class TMP_Text : Graphic
    {
        [SerializeField] private string m_text = "";

        public virtual string text { get => m_text; set => m_text = value; }

        public void SetText(string sourceText) => text = sourceText;
    }

    public class TextMeshProUGUI : TMP_Text
    {
    }

    public class TMP_InputField : MonoBehaviour
    {
        [SerializeField] private string m_Text = "";

        public string text { get => m_Text; set => m_Text = value; }

        /// <summary>True when the last edit ended by cancelling (Escape) instead of submitting.</summary>
        public bool wasCanceled { get; set; }
    }
}
