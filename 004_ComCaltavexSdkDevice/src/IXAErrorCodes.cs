using Android.Runtime;
using Java.Interop;

namespace Com.Caltavex.Sdk.Device
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.caltavex.sdk.device']/interface[@name='IXAErrorCodes']"
    // Its constants are bound on implementers, as IXAFactor.InterfaceConsts.
    [global::Android.Runtime.Register ("com/caltavex/sdk/device/IXAErrorCodes", DoNotGenerateAcw=true)]
    public interface IXAErrorCodes : IJavaObject, IJavaPeerable {
    }
}
