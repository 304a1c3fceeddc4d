/*
 * Sets the renderer's shared material to the given render queue each frame, also in the editor;
 * with runOnlyOnce it disables itself after the first pass in play mode.
 */
using UnityEngine;

[ExecuteInEditMode]
public class SZUIRenderQueue : MonoBehaviour
{
	public bool runOnlyOnce;
	public int renderQueue = 3000;

	void Start()
	{
		this.Update();
	}

	void Update()
	{
		if (this.GetComponent<Renderer>() != null && this.GetComponent<Renderer>().sharedMaterial != null)
		{
			// Because sharedMaterial is changed, every renderer using that material is affected.
			this.GetComponent<Renderer>().sharedMaterial.renderQueue = this.renderQueue;
		}

		if (this.runOnlyOnce && Application.isPlaying)
		{
			this.enabled = false;
		}
	}
}
