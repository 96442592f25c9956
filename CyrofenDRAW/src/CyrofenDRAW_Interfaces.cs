/*
 * The coclass interfaces that name the CyrofenDRAW classes. Each extends the VGCore interface of the
 * same name, so an ImageClass can be passed where VGCore takes an Image.
 */
namespace CyrofenDRAW
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("E98801C9-8C42-45FD-81EA-2E751150E40F"), CoClass(typeof(ImageClass))]
    public interface Image : VGCore.Image { }

    [ComImport, Guid("E98801CB-8C42-45FD-81EA-2E751150E40F"), CoClass(typeof(ImageTileClass))]
    public interface ImageTile : VGCore.ImageTile { }

    [ComImport, Guid("E98801CA-8C42-45FD-81EA-2E751150E40F"), CoClass(typeof(ImageTilesClass))]
    public interface ImageTiles : VGCore.ImageTiles { }

    [ComImport, Guid("E9880150-8C42-45FD-81EA-2E751150E40F"), CoClass(typeof(ImportFilterClass))]
    public interface ImportFilter : VGCore.ICyrofenImportFilter { }
}
