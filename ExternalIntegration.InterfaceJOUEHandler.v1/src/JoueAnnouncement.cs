namespace ExternalIntegration.InterfaceJOUEHandler.v1
{
    /// <summary>
    /// An announcement as published in the Official Journal.
    /// </summary>
    public class JoueAnnouncement
    {
    }
}
