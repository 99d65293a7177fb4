/*
 * Exposes a Project document through IDispatch, so each member is reached by its DispId at run
 * time rather than through a vtable. It gives read-only access to the owning Application, the task
 * collection and the document's full name. It also exposes the creation and last-save dates and
 * the current filter and group names. No member has a setter, so nothing declared here changes the
 * document.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.MSProject
{
    [ComImport, Guid("00020B00-0000-0000-C000-000000000046"), TypeIdentifier, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), DefaultMember("Name")]
    public interface _IProjectDoc
    {
        [DispId(65524)]
        Application Application
        {
            [DispId(65524)]
            [MethodImpl(MethodImplOptions.PreserveSig)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(1)]
        Tasks Tasks
        {
            [DispId(1)]
            [MethodImpl(MethodImplOptions.PreserveSig)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(42)]
        string FullName
        {
            [DispId(42)]
            [MethodImpl(MethodImplOptions.PreserveSig)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// The date arrives as a VARIANT inside an object, so callers must convert it before
        /// treating it as a DateTime.
        /// </summary>
        [DispId(22)]
        object CreationDate
        {
            [DispId(22)]
            [MethodImpl(MethodImplOptions.PreserveSig)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }

        [DispId(24)]
        object LastSaveDate
        {
            [DispId(24)]
            [MethodImpl(MethodImplOptions.PreserveSig)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }

        /// <summary>
        /// The filter and group names can only be read here, so switching them back needs another
        /// route into Project.
        /// </summary>
        [DispId(39)]
        string CurrentFilter
        {
            [DispId(39)]
            [MethodImpl(MethodImplOptions.PreserveSig)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(6008)]
        string CurrentGroup
        {
            [DispId(6008)]
            [MethodImpl(MethodImplOptions.PreserveSig)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

    }
}
