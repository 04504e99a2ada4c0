/*
 * Describes one hub flow from one side, with an ordered list of named steps carrying their status
 * kind and flags. Steps are appended with AddStep in the order they are added, and
 * IsWellKnowStatus tells whether a status code belongs to the flow. The filter, flow and side
 * setters notify on change, while the step list does not.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using SolraDex.Norvovan.DDCManager.Common.Configuration;
namespace SolraDex.Norvovan.DDCManager.Common.HubModel
{
    [DataContract]
    public class HubFlowDescriptor : System.ComponentModel.INotifyPropertyChanged
    {

        public HubFlowDescriptor()
        {
            // Starts with an empty step list so AddStep and IsWellKnowStatus work on a fresh
            // instance.
            this.Steps = new List<HubStepDescriptor>();
        }


        private bool isFilterActive;

        [DataMember]
        public bool IsFilterActive
        {
            get { return isFilterActive; }
            set
            {
                if (isFilterActive != value)
                {
                    isFilterActive = value;
                    OnPropertyChanged("IsFilterActive");
                }
            }
        }


        HUBFlow flow;
        [DataMember]
        public HUBFlow Flow
        {
            get { return flow; }
            set
            {
                if (flow != value)
                {
                    flow = value;
                    OnPropertyChanged("Flow");
                }
            }
        }

        HUBSide hubSide;
        [DataMember]
        public HUBSide HUBSide
        {
            get { return hubSide; }
            set
            {
                if (hubSide != value)
                {
                    hubSide = value;
                    OnPropertyChanged("HUBSide");
                }
            }
        }

        public bool IsWellKnowStatus(string status)
        {

            // Case-insensitive, so "caricato" matches a step coded CARICATO. With no steps the
            // result is false.
            return this.Steps.Any(s => s.Code.Equals(status, StringComparison.InvariantCultureIgnoreCase));
        }


        [DataMember]
        public List<HubStepDescriptor> Steps { get; set; }
        public void AddStep(string code, HubStepStatus status)
        {
            // Short form that leaves all three flags false.
            AddStep(code, status, false, false, false);
        }

        public void AddStep(string code, HubStepStatus status, bool allowConfirmDownload, bool isDownloadConfirmAvailable, bool isDecisionAvailable)
        {
            // Appends without checking for duplicates, so adding the same code twice keeps both
            // steps.
            this.Steps.Add(new HubStepDescriptor() { Code = code, Status = status, AllowConfirmDownload = allowConfirmDownload, IsDownloadConfirmAvailable = isDownloadConfirmAvailable, IsDecisionAvailable = isDecisionAvailable });
        }


        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
