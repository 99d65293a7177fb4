/*
 * Declares a late-bound COM interface to the Project application, so .NET code can drive it
 * without a vtable layout. Every call goes through IDispatch::Invoke using the member's DispId, so
 * the DispId numbers, not the C# names or their order, pick the server member that runs. The
 * properties move single values, while the methods take mostly optional VARIANT arguments and
 * return a bool.
 */
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.MSProject;

namespace Microsoft.Office.Interop.MSProject
{
    /// <summary>
    /// ComImport with this Guid binds the interface to the existing COM type, and
    /// InterfaceIsIDispatch routes every call through Invoke. TypeIdentifier turns on type
    /// equivalence, so declarations with the same GUID count as one type. DefaultMember names Name
    /// for default-member lookup by reflection and late-bound callers.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("00020AFF-0000-0000-C000-000000000046")]
    [global::System.Reflection.DefaultMember("Name")]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.TypeIdentifier]
    public interface _MSProject
    {
        /// <summary>
        /// The getter and setter share DispId 5002 because COM tells a property get from a put by
        /// its invoke kind, not by a separate ID. The Project value that comes back is itself a COM
        /// wrapper.
        /// </summary>
        Project ActiveProject { [global::System.Runtime.InteropServices.DispId(5002)] get; [global::System.Runtime.InteropServices.DispId(5002)] set; }
        /// <summary>
        /// Reads and writes go through DispId 5006 as a VARIANT boolean, using the same get/put
        /// pairing as ActiveProject.
        /// </summary>
        bool Visible { [global::System.Runtime.InteropServices.DispId(5006)] get; [global::System.Runtime.InteropServices.DispId(5006)] set; }
        /// <summary>
        /// Uses DispId 5127 with one ID for both directions, like the other properties.
        /// </summary>
        bool AutoLevel { [global::System.Runtime.InteropServices.DispId(5127)] get; [global::System.Runtime.InteropServices.DispId(5127)] set; }
        /// <summary>
        /// Uses DispId 5045 in both directions, like the other properties.
        /// </summary>
        bool ScreenUpdating { [global::System.Runtime.InteropServices.DispId(5045)] get; [global::System.Runtime.InteropServices.DispId(5045)] set; }
        /// <summary>
        /// All four parameters are optional VARIANTs. If a C# caller leaves one out, Type.Missing
        /// is sent, so the server sees the parameter as absent and uses its own default rather than
        /// receiving null.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [global::System.Runtime.InteropServices.DispId(101)]
        bool FileNew([Optional] [MarshalAs(UnmanagedType.Struct)] object SummaryInfo, [Optional] [MarshalAs(UnmanagedType.Struct)] object Template, [Optional] [MarshalAs(UnmanagedType.Struct)] object FileNewDialog, [Optional] [MarshalAs(UnmanagedType.Struct)] object FileNewWorkpane);
        /// <summary>
        /// Takes no arguments, so the call sends an empty argument list to DispId 230.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [global::System.Runtime.InteropServices.DispId(230)]
        bool ColumnDelete();
        /// <summary>
        /// Both arguments are optional VARIANTs, so a caller may pass only Date by naming it, for
        /// example EditGoTo(Date: d), and ID then goes as Missing.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [global::System.Runtime.InteropServices.DispId(213)]
        bool EditGoTo([Optional] [MarshalAs(UnmanagedType.Struct)] object ID, [Optional] [MarshalAs(UnmanagedType.Struct)] object Date);
        /// <summary>
        /// The only argument is an optional VARIANT, so calling TableApply() with nothing sends
        /// Missing for Name.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [global::System.Runtime.InteropServices.DispId(402)]
        bool TableApply([Optional] [MarshalAs(UnmanagedType.Struct)] object Name);
        /// <summary>
        /// All four arguments are optional VARIANTs and are sent by position. To skip Highlight
        /// while still setting Value1, name Value1 when calling.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [global::System.Runtime.InteropServices.DispId(502)]
        bool FilterApply([Optional] [MarshalAs(UnmanagedType.Struct)] object Name, [Optional] [MarshalAs(UnmanagedType.Struct)] object Highlight, [Optional] [MarshalAs(UnmanagedType.Struct)] object Value1, [Optional] [MarshalAs(UnmanagedType.Struct)] object Value2);
        /// <summary>
        /// Row is a plain int and Column is a BStr, and both are required. For example,
        /// SelectTaskField(2, "Name") sends those two values and Missing for the other five.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [global::System.Runtime.InteropServices.DispId(2063)]
        bool SelectTaskField(int Row, [MarshalAs(UnmanagedType.BStr)] string Column, [Optional] [MarshalAs(UnmanagedType.Struct)] object RowRelative, [Optional] [MarshalAs(UnmanagedType.Struct)] object Width, [Optional] [MarshalAs(UnmanagedType.Struct)] object Height, [Optional] [MarshalAs(UnmanagedType.Struct)] object Extend, [Optional] [MarshalAs(UnmanagedType.Struct)] object Add);
        /// <summary>
        /// All five arguments are optional VARIANTs, so SelectRow() sends Missing for each of them.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [global::System.Runtime.InteropServices.DispId(2045)]
        bool SelectRow([Optional] [MarshalAs(UnmanagedType.Struct)] object Row, [Optional] [MarshalAs(UnmanagedType.Struct)] object RowRelative, [Optional] [MarshalAs(UnmanagedType.Struct)] object Height, [Optional] [MarshalAs(UnmanagedType.Struct)] object Extend, [Optional] [MarshalAs(UnmanagedType.Struct)] object Add);
        /// <summary>
        /// All four arguments are optional VARIANTs, and any that are left out reach the server as
        /// Missing.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [global::System.Runtime.InteropServices.DispId(2065)]
        bool SelectTaskColumn([Optional] [MarshalAs(UnmanagedType.Struct)] object Column, [Optional] [MarshalAs(UnmanagedType.Struct)] object Additional, [Optional] [MarshalAs(UnmanagedType.Struct)] object Extend, [Optional] [MarshalAs(UnmanagedType.Struct)] object Add);
        /// <summary>
        /// Takes no arguments and calls DispId 2067 directly.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [global::System.Runtime.InteropServices.DispId(2067)]
        bool SelectSheet();
        /// <summary>
        /// Takes one optional VARIANT, the same shape as TableApply but with its own DispId.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [global::System.Runtime.InteropServices.DispId(512)]
        bool GroupApply([Optional] [MarshalAs(UnmanagedType.Struct)] object Name);
        /// <summary>
        /// openPool is a typed PjPoolOpen with DefaultParameterValue pjPromptPool. When it is
        /// omitted, that enum value is sent, not Missing, which differs from the sixteen optional
        /// VARIANT parameters around it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [global::System.Runtime.InteropServices.DispId(2273)]
        bool FileOpenEx([Optional] [MarshalAs(UnmanagedType.Struct)] object Name, [Optional] [MarshalAs(UnmanagedType.Struct)] object ReadOnly, [Optional] [MarshalAs(UnmanagedType.Struct)] object Merge, [Optional] [MarshalAs(UnmanagedType.Struct)] object TaskInformation, [Optional] [MarshalAs(UnmanagedType.Struct)] object Table, [Optional] [MarshalAs(UnmanagedType.Struct)] object Sheet, [Optional] [MarshalAs(UnmanagedType.Struct)] object NoAuto, [Optional] [MarshalAs(UnmanagedType.Struct)] object UserID, [Optional] [MarshalAs(UnmanagedType.Struct)] object DatabasePassWord, [Optional] [MarshalAs(UnmanagedType.Struct)] object FormatID, [Optional] [MarshalAs(UnmanagedType.Struct)] object Map, [Optional] [DefaultParameterValue(PjPoolOpen.pjPromptPool)] PjPoolOpen openPool, [Optional] [MarshalAs(UnmanagedType.Struct)] object Password, [Optional] [MarshalAs(UnmanagedType.Struct)] object WriteResPassword, [Optional] [MarshalAs(UnmanagedType.Struct)] object IgnoreReadOnlyRecommended, [Optional] [MarshalAs(UnmanagedType.Struct)] object XMLName, [Optional] [MarshalAs(UnmanagedType.Struct)] object DoNotLoadFromEnterprise);
        /// <summary>
        /// Name (a BStr) and TaskTable (a bool) are required, and the eighteen VARIANTs after them
        /// are optional. Because arguments bind by position, callers usually name the options they
        /// set, such as TableEditEx("T", true, Width: 10).
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [global::System.Runtime.InteropServices.DispId(2172)]
        bool TableEditEx([MarshalAs(UnmanagedType.BStr)] string Name, bool TaskTable, [Optional] [MarshalAs(UnmanagedType.Struct)] object Create, [Optional] [MarshalAs(UnmanagedType.Struct)] object OverwriteExisting, [Optional] [MarshalAs(UnmanagedType.Struct)] object NewName, [Optional] [MarshalAs(UnmanagedType.Struct)] object FieldName, [Optional] [MarshalAs(UnmanagedType.Struct)] object NewFieldName, [Optional] [MarshalAs(UnmanagedType.Struct)] object Title, [Optional] [MarshalAs(UnmanagedType.Struct)] object Width, [Optional] [MarshalAs(UnmanagedType.Struct)] object Align, [Optional] [MarshalAs(UnmanagedType.Struct)] object ShowInMenu, [Optional] [MarshalAs(UnmanagedType.Struct)] object LockFirstColumn, [Optional] [MarshalAs(UnmanagedType.Struct)] object DateFormat, [Optional] [MarshalAs(UnmanagedType.Struct)] object RowHeight, [Optional] [MarshalAs(UnmanagedType.Struct)] object ColumnPosition, [Optional] [MarshalAs(UnmanagedType.Struct)] object AlignTitle, [Optional] [MarshalAs(UnmanagedType.Struct)] object HeaderAutoRowHeightAdjustment, [Optional] [MarshalAs(UnmanagedType.Struct)] object HeaderTextWrap, [Optional] [MarshalAs(UnmanagedType.Struct)] object WrapText, [Optional] [MarshalAs(UnmanagedType.Struct)] object ShowAddNewColumn);
        /// <summary>
        /// All ten arguments are optional VARIANTs. For example, Font32Ex(Bold: true) sends only
        /// Bold, and the other nine go as Missing.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [global::System.Runtime.InteropServices.DispId(2149)]
        bool Font32Ex([Optional] [MarshalAs(UnmanagedType.Struct)] object Name, [Optional] [MarshalAs(UnmanagedType.Struct)] object Size, [Optional] [MarshalAs(UnmanagedType.Struct)] object Bold, [Optional] [MarshalAs(UnmanagedType.Struct)] object Italic, [Optional] [MarshalAs(UnmanagedType.Struct)] object Underline, [Optional] [MarshalAs(UnmanagedType.Struct)] object Color, [Optional] [MarshalAs(UnmanagedType.Struct)] object Reset, [Optional] [MarshalAs(UnmanagedType.Struct)] object CellColor, [Optional] [MarshalAs(UnmanagedType.Struct)] object Pattern, [Optional] [MarshalAs(UnmanagedType.Struct)] object Strikethrough);
    }
}
