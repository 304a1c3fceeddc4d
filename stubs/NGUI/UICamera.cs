// Stand-in for NGUI's UICamera: the camera that sees the UI. Raycast rule, kept simple: the screen
// point, turned into world space by each UI camera (the Camera of every enabled UICamera, or
// Camera.main when there is none), is over the UI when it falls inside the box of an enabled
// BoxCollider2D (offset and size times the object's lossy scale, rotation ignored, x and y only)
// that sits on the object of an enabled UIWidget in an active object. No layers, masks or depth.
// Clicks are not turned into OnClick/OnPress messages here: the host sends those itself.
using System.Collections.Generic;
using UnityEngine;

public class UICamera : MonoBehaviour
{
	static List<UICamera> list = new List<UICamera>();
	static Camera mCurrentCamera;

	// The camera of the last UI event: the first UI camera when none was set, else Camera.main.
	public static Camera currentCamera
	{
		get
		{
			if (mCurrentCamera != null) return mCurrentCamera;
			List<Camera> cameras = UICameras();
			return cameras.Count > 0 ? cameras[0] : null;
		}
		set { mCurrentCamera = value; }
	}

	public static bool Raycast(Vector3 inPos)
	{
		UIWidget.list.RemoveAll(w => w == null);
		foreach (Camera cam in UICameras())
		{
			Vector3 point = cam.ScreenToWorldPoint(inPos);
			foreach (UIWidget w in UIWidget.list.ToArray())
			{
				if (w == null || !w.enabled || !w.gameObject.activeInHierarchy) continue;
				BoxCollider2D box = w.GetComponent<BoxCollider2D>();
				if (box != null && box.enabled && Contains(box, point)) return true;
			}
		}
		return false;
	}

	static bool Contains(BoxCollider2D box, Vector3 point)
	{
		Vector3 scale = box.transform.lossyScale;
		Vector3 center = box.transform.position;
		center.x += box.offset.x * scale.x;
		center.y += box.offset.y * scale.y;
		float halfX = Mathf.Abs(box.size.x * scale.x) * 0.5f;
		float halfY = Mathf.Abs(box.size.y * scale.y) * 0.5f;
		return Mathf.Abs(point.x - center.x) <= halfX && Mathf.Abs(point.y - center.y) <= halfY;
	}

	static List<Camera> UICameras()
	{
		List<Camera> cameras = new List<Camera>();
		list.RemoveAll(uc => uc == null);
		foreach (UICamera uc in list.ToArray())
		{
			if (uc == null || !uc.enabled || !uc.gameObject.activeInHierarchy) continue;
			Camera cam = uc.GetComponent<Camera>();
			if (cam != null) cameras.Add(cam);
		}
		if (cameras.Count == 0 && Camera.main != null) cameras.Add(Camera.main);
		return cameras;
	}

	protected void OnEnable()
	{
		if (!list.Contains(this)) list.Add(this);
	}

	protected void OnDisable()
	{
		list.Remove(this);
	}
}
