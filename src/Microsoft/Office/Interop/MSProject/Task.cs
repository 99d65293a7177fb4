/*
 * Declares the part of a Project task that this program reads and writes through COM. Work,
 * remaining work, name, priority, resource names and the Text1/Text2 fields hold the values
 * compared during synchronization. OutlineChildren and the two outline methods let callers walk
 * the outline tree and expand or collapse it. The type carries no method bodies, so every member
 * is a late call into Project, dispatched by the DispId on its attributes.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.MSProject
{
    [ComImport, Guid("000C0C3F-0000-0000-C000-000000000046"), DefaultMember("UniqueID"), TypeIdentifier]
    public interface Task
    {
        /// <summary>
        /// Typed dynamic because Project hands back a VARIANT, so the real number type is known
        /// only at run time and conversions fail only when used.
        /// </summary>
        [DispId(188743680)]
        dynamic Work
        {
            [return: MarshalAs(UnmanagedType.Struct)]
            [DispId(188743680)]
            get;
            [param: In, MarshalAs(UnmanagedType.Struct)]
            [DispId(188743680)]
            set;
        }

        [DispId(188743684)]
        dynamic RemainingWork
        {
            [return: MarshalAs(UnmanagedType.Struct)]
            [DispId(188743684)]
            get;
            [param: In, MarshalAs(UnmanagedType.Struct)]
            [DispId(188743684)]
            set;
        }

        [DispId(188743694)]
        string Name
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(188743694)]
            get;
            [param: In, MarshalAs(UnmanagedType.BStr)]
            [DispId(188743694)]
            set;
        }

        /// <summary>
        /// Read-only, so callers cannot renumber a task through this interface.
        /// </summary>
        [DispId(188743703)]
        int ID
        {
            [DispId(188743703)]
            get;
        }

        [DispId(188743705)]
        dynamic Priority
        {
            [return: MarshalAs(UnmanagedType.Struct)]
            [DispId(188743705)]
            get;
            [param: In, MarshalAs(UnmanagedType.Struct)]
            [DispId(188743705)]
            set;
        }

        /// <summary>
        /// Returned as a VARIANT like Work, so callers must convert it themselves before comparing
        /// it with a number.
        /// </summary>
        [DispId(188743713)]
        dynamic PercentWorkComplete
        {
            [return: MarshalAs(UnmanagedType.Struct)]
            [DispId(188743713)]
            get;
            [param: In, MarshalAs(UnmanagedType.Struct)]
            [DispId(188743713)]
            set;
        }

        /// <summary>
        /// Text1 and Text2 are free-text fields, and TaskDifference names them as columns to
        /// highlight.
        /// </summary>
        [DispId(188743731)]
        string Text1
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(188743731)]
            get;
            [param: In, MarshalAs(UnmanagedType.BStr)]
            [DispId(188743731)]
            set;
        }

        [DispId(188743734)]
        string Text2
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(188743734)]
            get;
            [param: In, MarshalAs(UnmanagedType.BStr)]
            [DispId(188743734)]
            set;
        }

        /// <summary>
        /// A flag field returned as a VARIANT, so its value must be converted to a bool before use.
        /// </summary>
        [DispId(188743752)]
        dynamic Flag1
        {
            [return: MarshalAs(UnmanagedType.Struct)]
            [DispId(188743752)]
            get;
            [param: In, MarshalAs(UnmanagedType.Struct)]
            [DispId(188743752)]
            set;
        }

        [DispId(188743808)]
        PjTaskFixedType Type
        {
            [DispId(188743808)]
            get;
            [param: In]
            [DispId(188743808)]
            set;
        }

        /// <summary>
        /// Returns the task's direct children as a Tasks collection, which lets callers walk the
        /// outline level by level.
        /// </summary>
        [DispId(188743817)]
        Tasks OutlineChildren
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(188743817)]
            get;
        }

        [DispId(188743919)]
        Resources Resources
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(188743919)]
            get;
        }

        /// <summary>
        /// Acts on the outline in Project itself; nothing is returned, so callers must read the
        /// task again to see the result.
        /// </summary>
        [DispId(188744037)]
        void OutlineHideSubTasks();

        [DispId(188744039)]
        void OutlineShowAllTasks();

        /// <summary>
        /// The task's resource list as a single string, separate from the Resource objects returned
        /// by Resources.
        /// </summary>
        [DispId(188744074)]
        string ResourceNames
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(188744074)]
            get;
            [param: In, MarshalAs(UnmanagedType.BStr)]
            [DispId(188744074)]
            set;
        }

        /// <summary>
        /// Plain object rather than dynamic, so callers must cast it explicitly before reading it.
        /// </summary>
        [DispId(188744960)]
        object Manual
        {
            [return: MarshalAs(UnmanagedType.Struct)]
            [DispId(188744960)]
            get;
            [param: In, MarshalAs(UnmanagedType.Struct)]
            [DispId(188744960)]
            set;
        }
    }
}
