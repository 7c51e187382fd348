using System;
using System.Collections.Specialized;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using Vector.CANalyzer.NMILConfigurationDialog.Data;
using Vector.CANalyzer.NMILConfigurationDialog.Pages;
using Vector.CANalyzer.NMILConfigurationDialog.Render;
using Vector.CANalyzer.NMILConfigurationDialog.Properties;

namespace Vector.CANalyzer.NMILConfigurationDialog.Data
{
  /// <summary>
  /// Shared icon list for the tree. A single instance is created on first access to Instance,
  /// without locking.
  /// </summary>
  internal class SystemInfos
  {
    // Define a static variable for storing the instance.
    static SystemInfos mSysInfoHandler;

    /// <summary>
    /// Provide an instance of this Singleton
    /// </summary>
    public static SystemInfos Instance
    {
      get
      {
        if (mSysInfoHandler == null)
        {
          mSysInfoHandler = new SystemInfos();
        }
        return mSysInfoHandler;
      }
    }

    public enum ImgType
    {
      Invalid,
      NetworkCAN,
      NetworkLIN,
      NetworkMOST,
      NetworkFR,
      AutosarNM,
    } 

    /// <summary>
    /// Draws imgOverlay at the top-left over imgOriginal and returns a new bitmap that the caller
    /// owns. The canvas takes the larger width and the larger height of the two; for example, a
    /// 16x16 original and a 14x14 overlay give 16x16.
    /// </summary>
    public static Image MakeOverlayImage(Image imgOriginal, Image imgOverlay, bool bMakeOriginalBlackWhite)
    {
      Rectangle rectLayer1 = new Rectangle(Point.Empty, imgOriginal.Size);
      Graphics overlayGraph;
      Bitmap overlayImg; 

      // take Overlay image as size, due to we dont see the complete image (14px of 16px)
      if (imgOriginal.Size == imgOverlay.Size)
      {
        overlayImg = imgOriginal.Clone() as Bitmap;
        overlayGraph = Graphics.FromImage(overlayImg);
      }
      else
      {
        // we have already different pictures
        Int32 iWidth = imgOriginal.Width > imgOverlay.Width ? imgOriginal.Width : imgOverlay.Width;
        Int32 iHeight = imgOriginal.Height > imgOverlay.Height ? imgOriginal.Height : imgOverlay.Height;
        overlayImg = new Bitmap(iWidth, iHeight);
        overlayGraph = Graphics.FromImage(overlayImg);
        // draw the base picture
        overlayGraph.DrawImageUnscaled(imgOriginal, rectLayer1);
      }

      // Whether we want to make it black/white - than draw original tho the right place
      if (bMakeOriginalBlackWhite)
      {
        // Each colour channel becomes 0.3 R + 0.59 G + 0.11 B, and alpha is kept. Pure red
        // (255,0,0) therefore turns into grey 76.
        float[][] colorMatrixElements = { 
                           new float[] {0.3f,  0.3f,  0.3f,  0,  0},
                           new float[] {0.59f, 0.59f, 0.59f, 0,  0},
                           new float[] {0.11f, 0.11f, 0.11f, 0,  0},
                           new float[] {0,       0,       0,  1,  0},
                           new float[] {0,       0,       0,  0,  1}};

        ColorMatrix colorMatrix = new ColorMatrix(colorMatrixElements);
        ImageAttributes attributes = new ImageAttributes();
        attributes.SetColorMatrix(colorMatrix);
        // Redraws the canvas onto itself, so only the original is greyed. The overlay is drawn
        // afterwards and keeps its colours.
        overlayGraph.DrawImage(overlayImg, new Rectangle(0, 0, overlayImg.Width, overlayImg.Height),
           0, 0, overlayImg.Width, overlayImg.Height, GraphicsUnit.Pixel, attributes);
        attributes.Dispose();
      }
      rectLayer1 = new Rectangle(Point.Empty, imgOverlay.Size);
      overlayGraph.DrawImage(imgOverlay, rectLayer1);
      overlayGraph.Dispose();

      return overlayImg;
    }


    ImageList mImages;

    public ImageList Images
    {
      get { return mImages; }
    }

    private SystemInfos()
    {
      mImages = new ImageList();
      // Keys are ImgType names. List positions follow insertion order: CAN 0, FR 1, LIN 2, MOST 3,
      // AutosarNM 4.
      mImages.ColorDepth = ColorDepth.Depth32Bit;
      // Load our initial picelist
      mImages.Images.Add(ImgType.NetworkCAN.ToString(), Vector.CANalyzer.NMILConfigurationDialog.Properties.Resources.ImgNetworkCAN);
      mImages.Images.Add(ImgType.NetworkFR.ToString(), Vector.CANalyzer.NMILConfigurationDialog.Properties.Resources.ImgNetworkFR);
      mImages.Images.Add(ImgType.NetworkLIN.ToString(), Vector.CANalyzer.NMILConfigurationDialog.Properties.Resources.ImgNetworkLIN);
      mImages.Images.Add(ImgType.NetworkMOST.ToString(), Vector.CANalyzer.NMILConfigurationDialog.Properties.Resources.ImgNetworkMOST);
      mImages.Images.Add(ImgType.AutosarNM.ToString(), Vector.CANalyzer.NMILConfigurationDialog.Properties.Resources.ImgObserver);
    }

    public Int32 GetImageId(ImgType type)
    {
      // IndexOfKey gives -1 for an unknown key, and -1 as an ImageIndex shows no icon.
      return mImages.Images.IndexOfKey(type.ToString());
    }

    public Int32 GetImageId(string strUniqueName)
    {
      return mImages.Images.IndexOfKey(strUniqueName);
    }

    /// <summary>
    /// Maps the index to ImgType by its image-list key: 0 gives NetworkCAN. Indexes outside the
    /// list, such as -1, give Invalid.
    /// </summary>
    public ImgType GetImageType(Int32 nImageIndex)
    {
      // Get the type of it .. needed e.g. for checking icon on node showing
      StringCollection aImageTypes = mImages.Images.Keys;
      if ((aImageTypes.Count > 0) && (nImageIndex >= 0) && (nImageIndex < aImageTypes.Count))
      {
        // so it could be still valid            
        String strTypeOfImage = aImageTypes[nImageIndex];
        return (ImgType)Enum.Parse(typeof(ImgType), strTypeOfImage);
      }
      return ImgType.Invalid;
    }

    public Image GetImage(ImgType type)
    {
      return mImages.Images[type.ToString()];
    }
    public Image GetImage(string strUniqueName)
    {
      if (mImages.Images.ContainsKey(strUniqueName))
      {
        return mImages.Images[strUniqueName];
      }
      return null;
    }
    public Int32 GetNetworkImageId(Bus busType)
    {
      // Any bus other than LIN, FlexRay and MOST, including values not listed, gets the CAN icon.
      switch (busType)
      {
        case Bus.Lin:
          return GetImageId(ImgType.NetworkLIN);
        case Bus.FlexRay:
          return GetImageId(ImgType.NetworkFR);
        case Bus.Most:
          return GetImageId(ImgType.NetworkMOST);
        default:
          return GetImageId(ImgType.NetworkCAN);
      }
    }
    public void CreateErrorOverlayImage(string strUniqueName, ImgType imgOriginal, OverlayType type)
    {
      CreateErrorOverlayImage(strUniqueName, GetImageId(imgOriginal), type);
    }

    /// <summary>
    /// An existing key is left as it is, so repeated calls with the same name add at most one
    /// image.
    /// </summary>
    public void CreateErrorOverlayImage(string strUniqueName, Int32 imgOriginalId, OverlayType type)
    {
      // create this error overlay image, if would not exists
      if (!mImages.Images.ContainsKey(strUniqueName))
      {
        // create the image if it not exists - first identify which overlay should be used
        Image imgToAdd = null;
        switch (type)
        {
          case OverlayType.FormatError:
            break;
          case OverlayType.LocalError:
            break;
          case OverlayType.GlobalError:
            break;
        }

        if (imgToAdd != null)
        {
          mImages.Images.Add(strUniqueName, imgToAdd);
        }
      }
    }
  }
}
