/*
 * Pairs a user key and a view key with a Component name and a Data string; no navigation objects
 * are attached.
 */
namespace zendelor.entity.core.models
{
    public partial class UserApplicationViewState
    {
        public int IxUserApplicationViewState { get; set; }
        public int IxUser { get; set; }
        public int IxApplicationControllerView { get; set; }
        public string Component { get; set; }
        public string Data { get; set; }
    }
}
