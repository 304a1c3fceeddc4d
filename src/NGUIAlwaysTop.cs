/*
 * Keeps a renderer drawn above an NGUI widget by setting its material queue to the widget's
 * draw-call queue plus an offset, also in the editor.
 */
using UnityEngine;


[ExecuteInEditMode]
public class NGUIAlwaysTop : MonoBehaviour 
{
  public UIWidget			widget;
  public bool				runOnlyOnce = false;
  public int				rendererQOffset = 8000;

  void Update () 
  {
    Renderer r = GetComponent<Renderer>();

    if (widget == null) 	widget = GetComponent<UIWidget>();

    if (widget != null &&
      widget.drawCall != null &&
      r != null)
    {
      int q = widget.drawCall.renderQueue + rendererQOffset;

      if (q > 0)
        r.sharedMaterial.renderQueue = q;
    }

    // In play mode with runOnlyOnce set, it stops after one frame.
    if (runOnlyOnce && Application.isPlaying)
      enabled = false;
  }
}
