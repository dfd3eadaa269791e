/*
 * Declares COM interop interfaces for the MSHTML window and screen objects, marked as
 * type-equivalent (TypeIdentifier) so they match by GUID. IHTMLWindow2.screen returns an
 * IHTMLScreen with no members, so reading deviceXDPI means casting that same object to
 * IHTMLScreen2.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace mshtml
{
    [ComImport, Guid("332C4426-26CB-11D0-B483-00C04FD90119"), DefaultMember("item"), TypeIdentifier]
    public interface IHTMLFramesCollection2
    {
        /// <summary>
        /// DispId 0 is the COM default member, matching DefaultMember("item").
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object item([In][MarshalAs(UnmanagedType.Struct)] ref object pvarIndex);
    }

    /// <summary>
    /// Declared empty, so it works only as the return type of screen.
    /// </summary>
    [ComImport, TypeIdentifier, Guid("3050F35C-98B5-11CF-BB82-00AA00BDCE0B")]
    public interface IHTMLScreen
    {
    }

    [ComImport, TypeIdentifier, Guid("3050F84A-98B5-11CF-BB82-00AA00BDCE0B")]
    public interface IHTMLScreen2
    {
        [DispId(1011)]
        int deviceXDPI
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1011)]
            get;
        }
    }

    [ComImport, DefaultMember("item"), TypeIdentifier, Guid("332C4427-26CB-11D0-B483-00C04FD90119")]
    public interface IHTMLWindow2 : IHTMLFramesCollection2
    {
        [DispId(1156)]
        IHTMLScreen screen
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1156)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// COM interop interfaces don't inherit base vtable slots, so item is redeclared here with
        /// "new" to keep its slot in IHTMLWindow2.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Struct)]
        new object item([In][MarshalAs(UnmanagedType.Struct)] ref object pvarIndex);
    }

}
