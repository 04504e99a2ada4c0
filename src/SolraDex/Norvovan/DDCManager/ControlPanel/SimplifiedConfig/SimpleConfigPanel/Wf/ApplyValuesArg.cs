namespace SolraDex.Norvovan.DDCManager.ControlPanel.SimplifiedConfig.SimpleConfigPanel.Wf
{
    /// <summary>
    /// Handed to a wizard step when the user leaves it: the step sets CancelEvent to stay.
    /// </summary>
    public class ApplyValuesArg
    {
        public bool CancelEvent { get; set; }

        public bool EmitErrors { get; set; }
    }
}
