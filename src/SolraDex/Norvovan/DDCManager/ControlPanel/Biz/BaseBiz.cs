/*
 * A base class that lets derived business objects raise PropertyChanged and PropertyChanging. Each
 * helper takes the property name as a string and fires its event only when at least one handler is
 * subscribed, so it does nothing when no one is listening.
 */
using System.ComponentModel;
using System.Linq.Expressions;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.Biz
{
    public class BaseBiz : INotifyPropertyChanged, INotifyPropertyChanging
    {      
        public event PropertyChangedEventHandler PropertyChanged;
        public event PropertyChangingEventHandler PropertyChanging;

        protected void OnPropertyChanged(string propertyName)
        {           
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        protected void OnPropertyChanging(string propertyName)
        {            
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, new PropertyChangingEventArgs(propertyName));
            }
        }
    }        
}
