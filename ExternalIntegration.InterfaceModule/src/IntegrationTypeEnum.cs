namespace ExternalIntegration.InterfaceModule
{
    /// <summary>
    /// Represents the available integration types to be processed by external integrations.
    /// </summary>
    public enum IntegrationTypeEnum
    {
        /// <summary>
        /// The integration through TSystems Interface.
        /// </summary>
		TSystems = 0,

        /// <summary>
        /// The integration through Connect Interface.
        /// </summary>
        Connect = 1,

        /// <summary>
        /// The integration through INCM Interface.
        /// </summary>
        INCM = 2,

        /// <summary>
        /// The integration through BaseGov Interface.
        /// </summary>
        BASE = 3,

        /// <summary>
        /// The integration through ARS Interface.
        /// </summary>
        ARES = 4,

        /// <summary>
        /// The integration through SIIF Interface.
        /// </summary>
        SIIF = 5,

        /// <summary>
        /// The integration through PLACE Interface.
        /// </summary>
        PLACE = 6,

        /// <summary>
        /// The integration through XVergabe Interface.
        /// </summary>
        XVergabe = 7,

        /// <summary>
        /// The integration through JOUE Interface.
        /// </summary>
        JOUE = 8,

        /// <summary>
        /// The integration through Open Data Interface
        /// </summary>
        OPENDATA = 9,

        /// <summary>
        /// The integration through Open Data Interface By At
        /// </summary>
        OPENDATAAT = 10,

        /// <summary>
        /// The integration through Open Data Interface By At
        /// </summary>
        OPENDATAATCLEAN = 11,
        /// <summary>
        /// Values are explicit, so CRM stays 12 whatever order members are listed in; stored values
        /// depend on these numbers, and existing ones must not be renumbered.
        /// </summary>
        CRM = 12
    }
}
