// Stand-in for AvoEx's encrypted value types (Unity asset-store anti-cheat plugin): each holds one
// value of its plain type and converts to and from it both ways, so the game's arithmetic and
// comparisons run on the plain values. The value is kept as it is.
namespace AvoEx.EncryptType
{
    public struct EncInt
    {
        private int mValue;

        public static implicit operator EncInt(int value) { return new EncInt { mValue = value }; }

        public static implicit operator int(EncInt value) { return value.mValue; }

        public override string ToString() { return mValue.ToString(); }
    }

    public struct EncUInt
    {
        private uint mValue;

        public static implicit operator EncUInt(uint value) { return new EncUInt { mValue = value }; }

        public static implicit operator uint(EncUInt value) { return value.mValue; }

        public static explicit operator int(EncUInt value) { return (int)value.mValue; }

        public static explicit operator long(EncUInt value) { return value.mValue; }

        public override string ToString() { return mValue.ToString(); }
    }

    public struct EncULong
    {
        private ulong mValue;

        public static implicit operator EncULong(ulong value) { return new EncULong { mValue = value }; }

        public static implicit operator ulong(EncULong value) { return value.mValue; }

        public override string ToString() { return mValue.ToString(); }
    }

    public struct EncFloat
    {
        private float mValue;

        public static implicit operator EncFloat(float value) { return new EncFloat { mValue = value }; }

        public static implicit operator float(EncFloat value) { return value.mValue; }

        public override string ToString() { return mValue.ToString(); }
    }

    public struct EncBool
    {
        private bool mValue;

        public static implicit operator EncBool(bool value) { return new EncBool { mValue = value }; }

        public static implicit operator bool(EncBool value) { return value.mValue; }

        public override string ToString() { return mValue.ToString(); }
    }
}
