/*
 * The enumerations that the VGCore and CyrofenDRAW members take or return, with the members in use.
 */
namespace VGCore
{
    public enum cdrEnvelopeMode
    {
        cdrEnvelopePutty = 0,
        cdrEnvelopeHorizontal = 1
    }

    public enum cdrEnvelopeCopyMode
    {
        cdrEnvelopeCenter = 0,
        cdrEnvelopeCorners = 1
    }

    public enum cdrExtrudeLightPosition
    {
        cdrLightFrontTopLeft = 1,
        cdrLightBackBottomRight = 2
    }

    public enum cdrImageType
    {
        cdrGrayscaleImage = 1,
        cdrRGBColorImage = 2
    }

    public enum cdrMergeMode
    {
        cdrMergeNormal = 0
    }

    [System.Flags]
    public enum cdrFlipAxes
    {
        cdrFlipHorizontal = 1,
        cdrFlipVertical = 2
    }
}
