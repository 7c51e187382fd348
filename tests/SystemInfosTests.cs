/*
 * Pins the image indexes SystemInfos gives for buses and the image types it gives back for
 * indexes; the assembly attribute here stops xUnit from running test classes in parallel, since
 * the dialog tests share one form instance.
 */
using Vector.CANalyzer.NMILConfigurationDialog.Data;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
  public class SystemInfosTests
  {
    [Fact]
    public void NetworkImageIdGivesLinFlexRayAndMostTheirOwnIconAndEveryOtherBusTheCanIcon()
    {
      // Image list positions: CAN 0, FR 1, LIN 2, MOST 3.
      Assert.Equal(2, SystemInfos.Instance.GetNetworkImageId(Bus.Lin));
      Assert.Equal(1, SystemInfos.Instance.GetNetworkImageId(Bus.FlexRay));
      Assert.Equal(3, SystemInfos.Instance.GetNetworkImageId(Bus.Most));
      Assert.Equal(0, SystemInfos.Instance.GetNetworkImageId(Bus.Can));
      // 99 names no Bus value and falls back to the CAN icon.
      Assert.Equal(0, SystemInfos.Instance.GetNetworkImageId((Bus)99));
    }

    [Fact]
    public void ImageTypeFollowsTheImageListAndGivesInvalidOutsideIt()
    {
      Assert.Equal(SystemInfos.ImgType.NetworkCAN, SystemInfos.Instance.GetImageType(0));
      Assert.Equal(SystemInfos.ImgType.AutosarNM, SystemInfos.Instance.GetImageType(4));
      Assert.Equal(SystemInfos.ImgType.Invalid, SystemInfos.Instance.GetImageType(-1));
    }
  }
}
