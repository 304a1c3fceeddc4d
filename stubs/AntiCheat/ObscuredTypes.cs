// Stand-in for the anti-cheat save store (CodeStage Anti-Cheat Toolkit 1.x): Obscured* values and
// ObscuredPrefs. Values are kept plainly, with no encryption: ObscuredPrefs stores them typed in the
// engine's PlayerPrefs, so a value read as another type gives the default, as PlayerPrefs does.

namespace CodeStage.AntiCheat.ObscuredTypes
{
	public struct ObscuredString
	{
		readonly string value;
		ObscuredString(string value) { this.value = value; }
		public static implicit operator ObscuredString(string value) => new ObscuredString(value);
		public static implicit operator string(ObscuredString value) => value.value;
		public override string ToString() => value;
	}

	public struct ObscuredInt
	{
		readonly int value;
		ObscuredInt(int value) { this.value = value; }
		public static implicit operator ObscuredInt(int value) => new ObscuredInt(value);
		public static implicit operator int(ObscuredInt value) => value.value;
		public override string ToString() => value.ToString();
	}

	public struct ObscuredLong
	{
		readonly long value;
		ObscuredLong(long value) { this.value = value; }
		public static implicit operator ObscuredLong(long value) => new ObscuredLong(value);
		public static implicit operator long(ObscuredLong value) => value.value;
		public override string ToString() => value.ToString();
	}

	public struct ObscuredFloat
	{
		readonly float value;
		ObscuredFloat(float value) { this.value = value; }
		public static implicit operator ObscuredFloat(float value) => new ObscuredFloat(value);
		public static implicit operator float(ObscuredFloat value) => value.value;
		public override string ToString() => value.ToString();
	}

	public static class ObscuredPrefs
	{
		const string LongPrefix = "long:";

		public static bool HasKey(string key) => UnityEngine.PlayerPrefs.HasKey(key) || UnityEngine.PlayerPrefs.HasKey(LongPrefix + key);
		public static int GetInt(string key) => UnityEngine.PlayerPrefs.GetInt(key);
		public static void SetInt(string key, int value) => UnityEngine.PlayerPrefs.SetInt(key, value);
		public static float GetFloat(string key) => UnityEngine.PlayerPrefs.GetFloat(key);
		public static void SetFloat(string key, float value) => UnityEngine.PlayerPrefs.SetFloat(key, value);
		public static string GetString(string key) => UnityEngine.PlayerPrefs.GetString(key);
		public static void SetString(string key, string value) => UnityEngine.PlayerPrefs.SetString(key, value);
		/// <summary>PlayerPrefs has no long: a long is kept as its decimal text under its own marked key.</summary>
		public static long GetLong(string key) => long.TryParse(UnityEngine.PlayerPrefs.GetString(LongPrefix + key, null), out long v) ? v : 0;
		public static void SetLong(string key, long value) => UnityEngine.PlayerPrefs.SetString(LongPrefix + key, value.ToString());
		public static void Save() => UnityEngine.PlayerPrefs.Save();
	}
}

namespace CodeStage.AntiCheat.Storage
{
	/// <summary>Imported by several scripts; they use nothing from it.</summary>
	internal static class NamespaceMarker { }
}

namespace CodeStage.AntiCheat.Detectors
{
	/// <summary>Imported by UIDefenseLevelUp; it uses nothing from it.</summary>
	internal static class NamespaceMarker { }
}
