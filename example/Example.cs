#:project ../src/WP8Notifications.csproj
using WP8ExtraTools;

Console.WriteLine(WP8Notifications.IsReleaseVersion());
