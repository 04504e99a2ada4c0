/*
 * Records which field names belong to which named mandatory groups and answers membership queries.
 * AddField creates a group on first use, so as long as groups are added only this way, each id
 * appears once.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SolraDex.Norvovan.DDCManager.ControlPanel.Biz
{
    public class MandatoryInfo
    {
        public MandatoryInfo()
        {
            MandatoryGroups = new List<MandatoryGroup>();
        }
        public List<MandatoryGroup> MandatoryGroups { get; set; }

         /// <summary>
         /// Looks up the first group with this id; an unknown group gives false rather than an
         /// error.
         /// </summary>
         public bool IsIncluded(string groupId, string fieldName)
        {
            var group = MandatoryGroups.Where(mg => mg.MandatoryGroupId == groupId).FirstOrDefault();
            return group != null && group.IncludedFields.Contains(fieldName);
        }

        /// <summary>
        /// Uses the field name as its own group id, so AddField("X") puts "X" in group "X".
        /// </summary>
        public void AddField(string fieldName)
        {
            var group = MandatoryGroups.Where(mg => mg.MandatoryGroupId == fieldName).FirstOrDefault();
            if (group == null)
            {
                group = new MandatoryGroup(fieldName);
                MandatoryGroups.Add(group);
            }
            // IncludedFields is a List, so adding the same field twice stores it twice; IsIncluded
            // still answers the same.
            group.IncludedFields.Add(fieldName);
        }
        public void AddField(string group, string fieldName)
        {
            var theGroup = MandatoryGroups.Where(mg => mg.MandatoryGroupId == group).FirstOrDefault();
            if (theGroup == null)
            {
                theGroup = new MandatoryGroup(group);
                MandatoryGroups.Add(theGroup);
            }
            theGroup.IncludedFields.Add(fieldName);
        }
    }

    public class MandatoryGroup
    {
        public MandatoryGroup(string groupId)
        {
            MandatoryGroupId = groupId;
            IncludedFields = new List<string>();
        }
        public string MandatoryGroupId { get; set; }
        public string MandatoryDescription { get; set; }
        public List<string> IncludedFields { get; set; }
    }
}
