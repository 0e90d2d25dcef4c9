// Stand-in for Android (not rendering): the Java.Lang, Java.IO, Java.Nio, Java.Util and Java.Net types the viewer uses.
using System;

namespace Java.Lang
{
    public class Object : IDisposable
    {
        public IntPtr Handle { get { return IntPtr.Zero; } }
        public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
        protected virtual void Dispose(bool disposing) { }
    }

    public class Throwable : System.Exception
    {
        public Throwable() { }
        public Throwable(string message) : base(message) { }
    }

    public class Exception : Throwable
    {
        public Exception() { }
        public Exception(string message) : base(message) { }
    }

    public class RuntimeException : Exception
    {
        public RuntimeException() { }
        public RuntimeException(string message) : base(message) { }
    }

    public class IllegalArgumentException : RuntimeException
    {
        public IllegalArgumentException() { }
        public IllegalArgumentException(string message) : base(message) { }
    }

    public interface ICharSequence
    {
    }

    public class String : Object, ICharSequence
    {
        readonly string _s;
        public String(string s) { _s = s; }
        public override string ToString() { return _s; }
    }
}

namespace Java.IO
{
    public class File : Java.Lang.Object
    {
        public File(string path) { AbsolutePath = Path = System.IO.Path.GetFullPath(path); }
        public string Path { get; private set; }
        public string AbsolutePath { get; private set; }
        public override string ToString() { return Path; }
    }
}

namespace Java.Nio
{
    public sealed class ByteOrder : Java.Lang.Object
    {
        static readonly ByteOrder _native = new ByteOrder();
        public static ByteOrder NativeOrder() { return _native; }
    }

    /// <summary>Holds its values in managed memory.</summary>
    public abstract class Buffer : Java.Lang.Object
    {
        protected int _position;
        public abstract int Capacity();
        public Buffer Position(int newPosition) { _position = newPosition; return this; }
        public int Position() { return _position; }
    }

    public class ByteBuffer : Buffer
    {
        internal readonly byte[] Data;
        ByteBuffer(int capacity) { Data = new byte[capacity]; }
        public static ByteBuffer AllocateDirect(int capacity) { return new ByteBuffer(capacity); }
        public static ByteBuffer Allocate(int capacity) { return new ByteBuffer(capacity); }
        public override int Capacity() { return Data.Length; }
        public ByteBuffer Order(ByteOrder order) { return this; }
        public FloatBuffer AsFloatBuffer() { return new FloatBuffer(this); }
    }

    public class FloatBuffer : Buffer
    {
        readonly ByteBuffer _bytes;
        internal FloatBuffer(ByteBuffer bytes) { _bytes = bytes; }
        public override int Capacity() { return _bytes.Capacity() / 4; }
        public FloatBuffer Put(float[] src, int offset, int length)
        {
            System.Buffer.BlockCopy(src, offset * 4, _bytes.Data, _position * 4, length * 4);
            _position += length;
            return this;
        }
    }

    public class IntBuffer : Buffer
    {
        internal readonly int[] Data;
        IntBuffer(int capacity) { Data = new int[capacity]; }
        public static IntBuffer Allocate(int capacity) { return new IntBuffer(capacity); }
        public override int Capacity() { return Data.Length; }
    }
}

namespace Java.Util
{
    public class Locale : Java.Lang.Object
    {
        readonly string _name;
        Locale(string name) { _name = name; }
        public static readonly Locale Us = new Locale("en_US");
        public static Locale Default { get; set; } = Us;
        public override string ToString() { return _name; }
    }

    public sealed class UUID : Java.Lang.Object
    {
        readonly Guid _guid;
        UUID(Guid g) { _guid = g; }
        public static UUID FromString(string s) { return new UUID(Guid.Parse(s)); }
        public override string ToString() { return _guid.ToString(); }
    }
}

namespace Java.Net
{
    public class URISyntaxException : Java.Lang.Exception
    {
        public URISyntaxException(string input, string reason) : base(reason + ": " + input) { }
    }
}
