// Stand-in for the AMap script contributor: gives stubs/amap.js, the stand-in of the AMap web API.
using Volo.Abp.AspNetCore.Mvc.UI.Bundling;

namespace Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.AMap;

public class AMapScriptContributor() : BundleContributor("/stubs/amap.js");
