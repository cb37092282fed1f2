// Stand-in for the UI kit's label: it keeps its text.
public class UILabel : UnityEngine.MonoBehaviour { public string text; }
