/*
 * Wraps the list of data-annotation validation errors found on an entity and reports whether there
 * were any.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace SolraDex.Norvovan.DirectoryHelper.InstanceManager.ControlPanel.Biz
{
    public class EntityValidationResult
    {
        public IList<ValidationResult> Errors
        {
            get;
            private set;
        }

        public bool HasError
        {
            get { return this.Errors.Count > 0; }
        }

        public EntityValidationResult(IList<ValidationResult> errors=null)
        {
            // A null argument becomes an empty list, so Errors is never null and HasError is
            // false.
            this.Errors = errors ?? new List<ValidationResult>();
            
        }
    }
}
