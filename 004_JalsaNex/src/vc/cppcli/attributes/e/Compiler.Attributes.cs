/*
 * Declares a fixed-size native-layout struct and an assembly-level attribute that takes a name but
 * keeps nothing from it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// Size forces 36 bytes, though the only declared field is one int.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 36)]
[NativeCppClass]
internal struct _s__RTTICompleteObjectLocator2
{
    private int btx;
}

namespace vc.cppcli.attributes.e
{
    [AttributeUsage(
        AttributeTargets.Assembly,
        AllowMultiple = true)]

    internal class CppInlineNamespaceAttribute
        : Attribute
    {
        /// <summary>
        /// The name argument is discarded, so it cannot be read back from the attribute.
        /// </summary>
        public CppInlineNamespaceAttribute(string name) { }
    }
}
