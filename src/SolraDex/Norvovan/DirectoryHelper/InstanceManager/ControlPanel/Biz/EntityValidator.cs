/*
 * Checks any reference-type entity against its data-annotation attributes and returns every
 * failure as an EntityValidationResult.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace SolraDex.Norvovan.DirectoryHelper.InstanceManager.ControlPanel.Biz
{
    public class EntityValidator<T> where T : class
    {
        public EntityValidationResult Validate(T entity)
        {
            var validationResults = new List<ValidationResult>();
            var validationContext = new ValidationContext(entity, null, null);

            // Passing true checks every property attribute, not only Required. The boolean result
            // is ignored because the failures are collected into validationResults.
            Validator.TryValidateObject(entity, validationContext, validationResults, true);

            return new EntityValidationResult(validationResults);
        }
    }
}
