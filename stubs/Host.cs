/*
 * A plain stand-in for the drawing application, which is the host of this library and is not
 * rebuilt here: the objects in this folder answer the calls that the project's classes make.
 * Host.As hands a stand-in object out as one of the project's classes, as the application would.
 */
using System.Runtime.InteropServices;

namespace Stubs
{
    public static class Host
    {
        /// <summary>
        /// Wraps a stand-in object (or an object that a call returned) as the typed class T, so
        /// every call on it goes through the project's declarations to the stand-in.
        /// </summary>
        public static T As<T>(object standIn)
        {
            return (T)Marshal.GetTypedObjectForIUnknown(Marshal.GetIUnknownForObject(standIn), typeof(T));
        }
    }
}
