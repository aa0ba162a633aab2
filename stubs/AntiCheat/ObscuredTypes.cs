/*
 * Stand-in for the Anti-Cheat Toolkit's obscured types (CodeStage.AntiCheat.ObscuredTypes): plain
 * value wrappers with the implicit conversions the game's scripts use; nothing is encrypted.
 */
using System;

namespace CodeStage.AntiCheat.ObscuredTypes {
	public struct ObscuredInt {
		readonly int value;
		ObscuredInt(int value) { this.value = value; }
		public static implicit operator ObscuredInt(int value) { return new ObscuredInt(value); }
		public static implicit operator int(ObscuredInt o) { return o.value; }
		public static ObscuredInt operator ++(ObscuredInt o) { return new ObscuredInt(o.value + 1); }
		public static ObscuredInt operator --(ObscuredInt o) { return new ObscuredInt(o.value - 1); }
		public string ToString(string format, IFormatProvider provider) { return value.ToString(format, provider); }
		public override string ToString() { return value.ToString(); }
	}

	public struct ObscuredLong {
		readonly long value;
		ObscuredLong(long value) { this.value = value; }
		public static implicit operator ObscuredLong(long value) { return new ObscuredLong(value); }
		public static implicit operator long(ObscuredLong o) { return o.value; }
		public string ToString(string format, IFormatProvider provider) { return value.ToString(format, provider); }
		public override string ToString() { return value.ToString(); }
	}

	/// <summary>Immutable, so copies (Instantiate) may share one.</summary>
	public sealed class ObscuredString {
		readonly string value;
		ObscuredString(string value) { this.value = value; }
		public static implicit operator ObscuredString(string value) { return value == null ? null : new ObscuredString(value); }
		public static implicit operator string(ObscuredString o) { return o == null ? null : o.value; }
		public int Length { get { return value.Length; } }
		public override string ToString() { return value; }
	}
}
