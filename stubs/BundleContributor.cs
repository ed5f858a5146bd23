// Stand-in for ABP's bundle contributor base (Volo.Abp.AspNetCore.Mvc.UI.Bundling): gives the one file it adds.
namespace Volo.Abp.AspNetCore.Mvc.UI.Bundling;

public abstract class BundleContributor(string file)
{
    public string File { get; } = file;
}
