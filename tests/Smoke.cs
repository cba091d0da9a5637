using Xunit;
using UIFrameworkServices;
public class Smoke { [Fact] public void Works() { NativeHost.DebugMode = true; Assert.True(DebugModeService.allowInHouseFunctions()); var i = InfoCenterService.ProductIcon; Assert.Equal(32, i.Width); } }
