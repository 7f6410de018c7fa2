// Stand-in for NGUI's widgets; they draw nothing.
using UnityEngine;

public class UIButton : MonoBehaviour
{
}

public class UITexture : MonoBehaviour
{
	public Material material;
	public Shader shader;
}
