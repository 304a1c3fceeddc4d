// Stand-in for the engine's (UnityEngine) Transform: parent and children, local and world position,
// rotation and scale. Scale is composed per axis (no skew), which is all the scripts rely on.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum Space { World, Self }

	public class Transform : Component, IEnumerable
	{
		internal readonly List<Transform> children = new List<Transform>();
		Transform parentField;
		Vector3 localPos, localScl = Vector3.one;
		Quaternion localRot = Quaternion.identity;

		public Vector3 localPosition { get => localPos; set => localPos = value; }
		public Quaternion localRotation { get => localRot; set => localRot = value; }
		public Vector3 localScale { get => localScl; set => localScl = value; }
		public Vector3 localEulerAngles { get => localRot.eulerAngles; set => localRot = Quaternion.Euler(value); }

		public Vector3 position
		{
			get => parentField == null ? localPos : parentField.TransformPoint(localPos);
			set => localPos = parentField == null ? value : parentField.InverseTransformPoint(value);
		}
		public Quaternion rotation
		{
			get => parentField == null ? localRot : parentField.rotation * localRot;
			set => localRot = parentField == null ? value : Quaternion.Inverse(parentField.rotation) * value;
		}
		public Vector3 eulerAngles { get => rotation.eulerAngles; set => rotation = Quaternion.Euler(value); }
		public Vector3 lossyScale => parentField == null ? localScl : Vector3.Scale(parentField.lossyScale, localScl);

		public Vector3 TransformPoint(Vector3 p) => position + rotation * Vector3.Scale(lossyScale, p);
		public Vector3 InverseTransformPoint(Vector3 p)
		{
			Vector3 v = Quaternion.Inverse(rotation) * (p - position), s = lossyScale;
			return new Vector3(Div(v.x, s.x), Div(v.y, s.y), Div(v.z, s.z));
		}
		static float Div(float a, float b) => b == 0 ? 0 : a / b;

		public Transform parent { get => parentField; set => SetParent(value, true); }
		public void SetParent(Transform newParent) => SetParent(newParent, true);
		public void SetParent(Transform newParent, bool worldPositionStays)
		{
			if (newParent == parentField) return;
			Vector3 pos = position, scl = lossyScale;
			Quaternion rot = rotation;
			var before = EngineRunner.LiveSubtree(gameObject);
			parentField?.children.Remove(this);
			parentField = newParent;
			newParent?.children.Add(this);
			if (worldPositionStays)
			{
				position = pos;
				rotation = rot;
				Vector3 ps = newParent == null ? Vector3.one : newParent.lossyScale;
				localScl = new Vector3(Div(scl.x, ps.x), Div(scl.y, ps.y), Div(scl.z, ps.z));
			}
			EngineRunner.ActivationChanged(before, EngineRunner.LiveSubtree(gameObject));
		}
		internal Transform Root() => parentField == null ? this : parentField.Root();
		public Transform root => Root();

		public int childCount => children.Count;
		public Transform GetChild(int index) => children[index];
		/// <summary>
		/// Matches a direct child by name only; a path such as "a/b", which Unity's Transform.Find
		/// follows down the hierarchy, finds nothing here.
		/// </summary>
		public Transform Find(string childName) => children.Find(c => c.name == childName);
		public IEnumerator GetEnumerator() => children.ToArray().GetEnumerator();

		public void Translate(Vector3 translation) => Translate(translation, Space.Self);
		public void Translate(Vector3 translation, Space relativeTo) =>
			position += relativeTo == Space.Self ? rotation * translation : translation;
		public void Rotate(float x, float y, float z) => Rotate(x, y, z, Space.Self);
		public void Rotate(float x, float y, float z, Space relativeTo)
		{
			Quaternion q = Quaternion.Euler(x, y, z);
			if (relativeTo == Space.Self) localRot = localRot * q; else rotation = q * rotation;
		}
		public void LookAt(Vector3 worldPosition) => rotation = Quaternion.LookRotation(worldPosition - position, Vector3.up);
		public void LookAt(Transform target) => LookAt(target.position);
	}
}
