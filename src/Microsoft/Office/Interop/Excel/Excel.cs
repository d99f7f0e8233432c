/*
 * Declares local COM interfaces for the Excel Sheets collection, Workbooks and _Workbook, marked
 * TypeIdentifier and ComImport with Excel's GUIDs, so the runtime treats them as equivalent to the
 * Excel interop types with the same GUIDs. Only the members declared here can be called: open a
 * workbook through Workbooks.Open, reach its sheets through Sheets, then Save and Close it.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    [TypeIdentifier]
    [Guid("000208D7-0000-0000-C000-000000000046")]
    [ComImport]
    public interface Sheets : System.Collections.IEnumerable
    {

        /// <summary>
        /// DispId 0 makes this Excel's default member, and IndexerName gives it the name
        /// "_Default". Index is passed as a VARIANT, so it can be a sheet position or a sheet name.
        /// The sheet comes back as IDispatch, so callers cast it to the sheet type they need.
        /// </summary>
        [IndexerName("_Default")]
        [DispId(0)]
        object this[[In][MarshalAs(UnmanagedType.Struct)] object Index]
        {
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }

    [TypeIdentifier]
    [Guid("000208DB-0000-0000-C000-000000000046")]
    [ComImport]
    [DefaultMember("_Default")]
    public interface Workbooks : System.Collections.IEnumerable
    {
        /// <summary>
        /// Filename goes across as a BSTR, and every optional argument as a VARIANT.
        /// LCIDConversion(15) puts the locale ID right after the 15 managed arguments in the
        /// unmanaged call.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1923)]
        [LCIDConversion(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        Workbook Open([In][MarshalAs(UnmanagedType.BStr)] string Filename, [In][Optional][MarshalAs(UnmanagedType.Struct)] object UpdateLinks, [In][Optional][MarshalAs(UnmanagedType.Struct)] object ReadOnly, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Format, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Password, [In][Optional][MarshalAs(UnmanagedType.Struct)] object WriteResPassword, [In][Optional][MarshalAs(UnmanagedType.Struct)] object IgnoreReadOnlyRecommended, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Origin, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Delimiter, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Editable, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Notify, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Converter, [In][Optional][MarshalAs(UnmanagedType.Struct)] object AddToMru, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Local, [In][Optional][MarshalAs(UnmanagedType.Struct)] object CorruptLoad);
    }

    [Guid("000208DA-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    [ComImport]
    public interface _Workbook
    {

        /// <summary>
        /// The three optional arguments go across as VARIANTs, and LCIDConversion(3) appends the
        /// locale ID after them.
        /// </summary>
        [LCIDConversion(3)]
        [DispId(277)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Close([In][Optional][MarshalAs(UnmanagedType.Struct)] object SaveChanges, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Filename, [In][Optional][MarshalAs(UnmanagedType.Struct)] object RouteWorkbook);

        /// <summary>
        /// LCIDConversion(0) makes the locale ID the only unmanaged argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [LCIDConversion(0)]
        [DispId(283)]
        void Save();

        /// <summary>
        /// Gets the workbook's Sheets collection, whose indexer above returns a single sheet.
        /// </summary>
        [DispId(485)]
        Sheets Sheets
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(485)]
            get;
        }
    }
}
