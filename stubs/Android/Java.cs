// Stand-in for Android (not rendering): the Java.Lang, Java.IO, Java.Nio, Java.Util and Java.Net types the viewer uses.
using System;

namespace Java.Lang
{
    public class Object : IDisposable
    {
        public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
        protected virtual void Dispose(bool disposing) { }
    }

    public class Throwable : System.Exception
    {
        public Throwable(string message) : base(message) { }
    }

    public class Exception : Throwable
    {
        public Exception(string message) : base(message) { }
    }

    public class RuntimeException : Exception
    {
        public RuntimeException(string message) : base(message) { }
    }

    public class IllegalArgumentException : RuntimeException
    {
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
        /// <summary>
        /// A relative path becomes absolute here, while Java's File keeps Path as given and makes
        /// only AbsolutePath absolute.
        /// </summary>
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

    /// <summary>Holds no values: the GL calls that read them do nothing.</summary>
    public abstract class Buffer : Java.Lang.Object
    {
        public Buffer Position(int newPosition) { return this; }
    }

    public class ByteBuffer : Buffer
    {
        readonly int _capacity;
        ByteBuffer(int capacity) { _capacity = capacity; }
        public static ByteBuffer AllocateDirect(int capacity) { return new ByteBuffer(capacity); }
        public int Capacity() { return _capacity; }
        public ByteBuffer Order(ByteOrder order) { return this; }
        public FloatBuffer AsFloatBuffer() { return new FloatBuffer(); }
    }

    public class FloatBuffer : Buffer
    {
        internal FloatBuffer() { }
        public FloatBuffer Put(float[] src, int offset, int length) { return this; }
    }

    public class IntBuffer : Buffer
    {
        IntBuffer() { }
        public static IntBuffer Allocate(int capacity) { return new IntBuffer(); }
    }
}

namespace Java.Util
{
    public class Locale : Java.Lang.Object
    {
        readonly string _name;
        Locale(string name) { _name = name; }
        public static readonly Locale Us = new Locale("en_US");
        /// <summary>
        /// Starts as Us whatever the machine's locale, unlike Java, which takes the default from
        /// the system.
        /// </summary>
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
