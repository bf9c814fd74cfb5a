namespace Quaberen.Util
{
    /// <summary>
    /// Keys of the addresses that the URL service hands out; UrlServiceManager looks each one up
    /// by its name.
    /// </summary>
    public enum UrlServieName
    {
        AsanaGeneralRenewHelp,
        AsanaGeneralTempGetLicense,
        AsanaGeneralActivator,
        AsanaGeneralRenewFeature
    }
}
