using WP8ExtraTools;
using Xunit;

public class WP8NotificationsTests
{
  [Fact]
  public void IsReleaseVersionTellsHowItWasBuilt()
  {
#if DEBUG
    Assert.False(WP8Notifications.IsReleaseVersion());
#else
    Assert.True(WP8Notifications.IsReleaseVersion());
#endif
  }
}
