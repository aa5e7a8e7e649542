/*
 * Exposes two Flickr picture lookups to Small Basic under Ukrainian names. Each one returns the
 * Primitive from the matching library call unchanged.
 */
using Microsoft.SmallBasic.Library;

[Microsoft.SmallBasic.Library.SmallBasicType]
public static class Flickr
{
    public static Microsoft.SmallBasic.Library.Primitive ОтриматиФотоМоменту()
    {
        return Microsoft.SmallBasic.Library.Flickr.GetPictureOfMoment();
    }

    public static Microsoft.SmallBasic.Library.Primitive ОтриматиВипадковеФото(Microsoft.SmallBasic.Library.Primitive тег)
    {
        return Microsoft.SmallBasic.Library.Flickr.GetRandomPicture(тег);
    }
}
