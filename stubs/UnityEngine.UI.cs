// Stand-in for Unity's UI: the Text that Kama writes.
namespace UnityEngine.UI;

public class Text : Component { public string text; }
