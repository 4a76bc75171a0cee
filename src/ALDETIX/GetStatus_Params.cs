/*
 * Holds a service URL, a boolean result and a status message as settable properties.
 */
namespace QUAVOVEX.ALDETIX
{
    public class GetStatus_Params
    {
        public string ServiceURL { get; set; }
        public bool Result { get; set; }
        public string StatusMessage { get; set; }
    }
}
