/*
 * Exposes the application's document collection as a creatable COM class. Its GetEnumerator lets
 * .NET code walk the documents with foreach.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VGCore
{
    [ComImport]
    [Guid("E9880027-8C42-45FD-81EA-2E751150E40F")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class DocumentsClass : IVGDocuments, Documents, System.Collections.IEnumerable
    {
        /// <summary>
        /// DispId -4 is the COM new-enum member. The custom marshaler wraps the returned
        /// IEnumVARIANT as a .NET IEnumerator.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }
}
