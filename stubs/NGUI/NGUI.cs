// Stand-in for the NGUI library (not to be had here): its component types with their base chains
// and the delegate types that the bindings register, nothing more.
using System.Collections.Generic;
using UnityEngine;

public class UIRect : MonoBehaviour
{
}

public class UIWidget : UIRect
{
	public delegate void OnDimensionsChanged();
	public delegate void OnPostFillCallback(UIWidget widget, int bufferOffset, List<Vector3> verts, List<Vector2> uvs, List<Color> cols);
	public delegate bool HitCheck(Vector3 worldPos);
}

public class UIBasicSprite : UIWidget
{
}

public class UISprite : UIBasicSprite
{
}

public class UILabel : UIWidget
{
	public delegate string ModifierFunc(string s);
}

public class UIPanel : UIRect
{
	public delegate void OnGeometryUpdated();
	public delegate void OnClippingMoved(UIPanel panel);
	public delegate Material OnCreateMaterial(UIWidget widget, Material mat);
}

public class UIWidgetContainer : MonoBehaviour
{
}

public class UIGrid : UIWidgetContainer
{
	public delegate void OnReposition();
}

public class UIWrapContent : MonoBehaviour
{
	public delegate void OnInitializeItem(GameObject go, int wrapIndex, int realIndex);
}

public class UIDrawCall : MonoBehaviour
{
	public delegate void OnCreateDrawCall(UIDrawCall dc, MeshFilter filter, MeshRenderer ren);
	public delegate void OnRenderCallback(Material mat);
}

public static class NGUITools
{
}
