// Stand-in for CommunityToolkit.Maui (not served by the NuGet registry here): only the one
// extension method that MauiProgram calls. It registers nothing, as the app uses no toolkit control.
using Microsoft.Maui.Hosting;

namespace CommunityToolkit.Maui;

public static class AppBuilderExtensions
{
    public static MauiAppBuilder UseMauiCommunityToolkit(this MauiAppBuilder builder) => builder;
}
