// Stand-in for UnityEngine.UI's InputField (Unity can't be had here): the text typed in.
namespace UnityEngine.UI
{
    public class InputField : MonoBehaviour
    {
        public string text = "";
    }
}
