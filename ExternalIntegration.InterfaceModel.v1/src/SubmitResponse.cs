#pragma warning disable IDE1006 // Naming Styles
using System.Collections.Generic;

namespace ExternalIntegration.InterfaceModel.v1
{
    public class SubmitResponse
    {
        public string submission_id { get; set; }
        public string received_at { get; set; }
        public string status { get; set; }
        /// <summary>
        /// Members typed as object hold whatever structure the deserializer builds, so their shape
        /// is not fixed here.
        /// </summary>
        public object reason_code { get; set; }
        public string status_updated_at { get; set; }
        public object no_doc_ext { get; set; }
        public object form { get; set; }
        public List<object> languages { get; set; }
        public object publication_info { get; set; }
        public object technical_validation_report { get; set; }
        public object validation_rules_report { get; set; }
        public object quality_control_report { get; set; }
    }
}
