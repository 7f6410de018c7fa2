// Stand-in for NGUI: the button and texture widgets, which draw nothing.
using UnityEngine;

public class UIButton : MonoBehaviour
{
}

public class UITexture : MonoBehaviour
{
	public Material material;
	public Shader shader;
}
