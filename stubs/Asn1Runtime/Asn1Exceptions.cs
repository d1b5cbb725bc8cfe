// The project's replacement of the ASN.1 runtime: the exceptions the codec classes throw,
// and the namespaces the codec files import without naming a type from them.
using System;

namespace Com.Objsys.Asn1.Runtime
{
    public class Asn1Exception : Exception
    {
        public Asn1Exception() { }
        public Asn1Exception(string msg) : base(msg) { }
    }

    /// <summary>A mandatory component was null when encoding.</summary>
    public class Asn1MissingRequiredException : Asn1Exception
    {
        public Asn1MissingRequiredException(string elementName) : base("missing required element: " + elementName) { }
    }

    /// <summary>An ENUMERATED index or value that the type does not know.</summary>
    public class Asn1InvalidEnumException : Asn1Exception
    {
        public Asn1InvalidEnumException(long value) : base("invalid enumerated value: " + value) { }
    }

    /// <summary>A value outside its constraint.</summary>
    public class Asn1ConsVioException : Asn1Exception
    {
        public Asn1ConsVioException(string name, long value) : base("constraint violation: " + name + " = " + value) { }
        public Asn1ConsVioException(string name, string value) : base("constraint violation: " + name + " = " + value) { }
    }

    /// <summary>A CHOICE index that the type does not know.</summary>
    public class Asn1InvalidChoiceOptionException : Asn1Exception
    {
        public Asn1InvalidChoiceOptionException() : base("invalid choice option") { }
        public Asn1InvalidChoiceOptionException(Asn1MessageBufferBase buffer, int index) : base("invalid choice option index: " + index) { }
    }

    /// <summary>The decoder ran past the end of its data.</summary>
    public class Asn1EndOfBufferException : Asn1Exception
    {
        public Asn1EndOfBufferException(int bitOffset) : base("end of data at bit " + bitOffset) { }
    }
}

// Namespaces only imported by codec files; each must hold a type for the using directive to compile.
namespace Com.Objsys.Asn1.Runtime.Common { internal static class NamespaceMarker { } }
namespace Com.Objsys.Asn1.Runtime.Xml { internal static class NamespaceMarker { } }
namespace Com.Objsys.Asn1.Runtime.Xer { internal static class NamespaceMarker { } }
namespace Com.Objsys.Asn1.Runtime.Utils { internal static class NamespaceMarker { } }
namespace Com.Objsys.Util { internal static class NamespaceMarker { } }
