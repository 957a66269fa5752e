using System;
using System.Collections.Generic;
using System.Collections;

namespace NE107.Lib.Payload.Components
{
    /// <summary>
    /// An helper class for comparer implementations
    /// </summary>
    public static class ComparerHelper
    {
        /// <summary>
        /// Compares two groups based on their category priority
        /// </summary>
        public static int CompareGroupPriority(StatusInfo set, EventGroup grp1, EventGroup grp2)
        {
            // Null groups sort after all others.
            if (grp1 == null)
            {
                if (grp2 == null)
                {
                    return 0;
                }
                return 1;
            }
            if (grp2 == null)
            {
                return -1;
            }

            //Both groups not null...
            //get the categories with the highest priority for each group
            Category cat1;
            Category cat2;
            // Each comparison looks up categories again, so the cost of sorting grows with the
            // number of categories as well as groups.
            cat1 = set.GetHighestPriorityCategory(grp1.Id, true);
            cat2 = set.GetHighestPriorityCategory(grp2.Id, true);

            //Order groups by category to generate the event group index structure
            if (cat1 == null)
            {
                // Groups with no category that applies sort after those that have one.
                if (cat2 == null)
                {
                    return 0;
                }
                return 1;
            }

            if (cat2 == null)
            {
                return -1;
            }

            // A higher category Id sorts first.
            if (cat1.Id < cat2.Id)
            {
                return 1;
            }
            else if (cat1.Id > cat2.Id)
            {
                return -1;
            }

            //both groups have the same category - sort by group ID
            if ( grp1.Id < grp2.Id )
            {
                return 1;
            }
            else if ( grp1.Id > grp2.Id )
            {
                return -1;
            }

            return 0;
        }
    }

    /// <summary>
    /// A comparer class implementation that sorts integers in reverse order
    /// </summary>
    public class reverseIntComparer : IComparer<int>
    {
        

        /// <summary>
        /// Sorts in descending order.
        /// </summary>
        public int Compare(int a,int b)
        {
            if (a > b)
                return -1;
            if (a < b)
                return 1;
            
            return 0;
        }
        
    } ;

    /// <summary>
    /// A comparer class implementation that sorts groups providing quick access to the highest priority categories
    /// </summary>
    public class GroupPriorityComparer : IComparer<EventGroup>
    {
        protected StatusInfo m_statusInfo;

        public GroupPriorityComparer(StatusInfo a_statusInfo)
        {
            m_statusInfo = a_statusInfo;
        }

        public int Compare( EventGroup grp1, EventGroup grp2 )
        {
            return ComparerHelper.CompareGroupPriority( m_statusInfo, grp1, grp2 );
        }

    } ;

    /// <summary>
    /// A comparer class implementation that sorts event group indices providing quick access to the highest priority categories
    /// </summary>
    public class GroupPriorityComparer_Idx : IComparer<ulong>
    {
        protected StatusInfo m_statusInfo;

        public GroupPriorityComparer_Idx(StatusInfo a_statusInfo)
        {
            m_statusInfo = a_statusInfo;
        }

        public int Compare( ulong groupIndex1, ulong groupIndex2)
        {
            //Convert the group indices to the corresponding groups and pass it forward to the ComparerHelper
            var grp1 = m_statusInfo.GetEventGroup(groupIndex1);
            var grp2 = m_statusInfo.GetEventGroup(groupIndex2);

            return ComparerHelper.CompareGroupPriority( m_statusInfo, grp1, grp2 );
        }

    } ;
}
