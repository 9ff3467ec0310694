// Stand-in for the NGUI widgets: only the members that the scripts call; nothing is drawn.
using UnityEngine;

public class UILabel : MonoBehaviour
{
	public string text;
}

public class UISprite : MonoBehaviour
{
	public Color color;
}

public class UIPopupList : MonoBehaviour
{
}
