/*
 * Exposes a collection of effects as a creatable COM class that .NET code can enumerate with
 * foreach.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VGCore
{
    [Guid("E9880038-8C42-45FD-81EA-2E751150E40F")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class EffectsClass : IVGEffects, Effects, System.Collections.IEnumerable
    {
        /// <summary>
        /// DispId -4 is the COM new-enum member. The custom marshaler turns its IEnumVARIANT into a
        /// .NET IEnumerator.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }
}
