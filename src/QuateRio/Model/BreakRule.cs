/*
 * Holds one break rule and builds lists of them from the shared entries in
 * Global.pos.dictionaryList. A rule carries a name, start and end bounds in decimal hours, and a
 * break amount. GetCaBreakInfo fills a caller-supplied list from either the rest group or the meal
 * group, padding each entry's "H:MM" text in place and converting it to hours. Callers read the
 * filled list afterwards; the boolean result only reports whether every entry was processed
 * without an exception.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using QuateRio.Common;
using Dapper;
namespace QuateRio.Model
{
    /// <summary>
    /// Break Rule
    /// </summary>
    public class BreakRule
    {
        // Group Name : BreakRule
        private string groupName;
        // Rule Name
        private string name;
        // 체크시간01
        private double min;
        // 체크시간02
        private double max;
        // 휴무시간
        private double value;
        // 활성화
        private bool active;
        // Display Order
        private int display;
        // Ext1
        private string ext1;
        // Ext2
        private string ext2;

        #region Get - 생성자
        public string GroupName
        {
            get { return groupName; }
            set { groupName = value; }
        }
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        public double Min
        {
            get { return min; }
            set { min = value; }
        }
        public double Max
        {
            get { return max; }
            set { max = value; }
        }
        public double Value
        {
            get { return value; }
            set { this.value = value; }
        }
        public bool Active
        {
            get { return active; }
            set { active = value; }
        }
        public int Display
        {
            get { return display; }
            set { display = value; }
        }
        public string Ext1
        {
            get { return ext1; }
            set { ext1 = value; }
        }
        public string Ext2
        {
            get { return ext2; }
            set { ext2 = value; }
        }


        #endregion

        /// <summary>
        /// Get CA Break Info.
        /// </summary>
        /// <param name="breakRuleList">Break Rule List</param>
        /// <param name="iKind">1:Rest Break, 2: Meal Break</param>
        /// <returns>성공여부</returns>
        public bool GetCaBreakInfo(List<BreakRule> breakRuleList, int iKind)
        {
            bool breakable = false;
            // Clear runs before the try block, so the caller's list is emptied even when parsing
            // later fails, and a null list throws to the caller instead of producing false.
            breakRuleList.Clear();

            try
            {
                if (iKind == 1) //Rest Break
                {
                    // Only active rest entries are taken, in the order they appear in the shared
                    // dictionary list.
                    List<CDictionary> cRest = Global.pos.dictionaryList.Where(x => x.GroupName == "CaRestBreakRule" && x.Active == true).ToList();

                    if (cRest != null && cRest.Count > 0)
                    {
                        foreach (var item in cRest)
                        {
                            if (item.Ext1.Contains(":") == false)
                            {
                                // A bare hour such as "8" becomes "8:00", so the split below
                                // always yields a minutes part. This writes back into the shared
                                // dictionary entry, so later readers see the padded text.
                                item.Ext1 = item.Ext1 + ":00";
                            }

                            if (item.Ext2.Contains(":") == false)
                            {
                                item.Ext2 = item.Ext2 + ":00";
                            }

                            BreakRule cr = new BreakRule();
                            cr.groupName = item.GroupName;
                            cr.name = item.Name;
                            cr.display = item.DisplayOrder;
                            cr.ext1 = item.Ext1;
                            cr.ext2 = item.Ext2;
                            // Value comes from the entry's IntExt1 and is widened to double.
                            cr.value = item.IntExt1;

                            string[] tempTime = item.Ext1.Split(new string[] { ":" }, StringSplitOptions.None);

                            // Hours plus minutes over 60, computed in decimal and rounded to two
                            // places. For example, "7:30" gives 7.5 and "7:20" gives 7 + 0.333… =
                            // 7.33; any part after a second colon is ignored.
                            cr.min = (double)Math.Round(Convert.ToDecimal(tempTime[0]) + Convert.ToDecimal(tempTime[1]) / 60, 2);

                            tempTime = item.Ext2.Split(new string[] { ":" }, StringSplitOptions.None);

                            cr.max = (double)Math.Round(Convert.ToDecimal(tempTime[0]) + Convert.ToDecimal(tempTime[1]) / 60, 2);

                            breakRuleList.Add(cr);
                        }
                    }
                }
                else if (iKind == 2)    // Meal Break
                {
                    // Unlike the rest branch, meal entries are taken without checking Active.
                    List<CDictionary> cMeal = Global.pos.dictionaryList.Where(x => x.GroupName == "CaMealBreakRule").ToList();

                    if (cMeal != null && cMeal.Count > 0)
                    {
                        foreach (var item in cMeal)
                        {
                            if (item.Ext1.Contains(":") == false)
                            {
                                item.Ext1 = item.Ext1 + ":00";
                            }

                            if (item.Ext2.Contains(":") == false)
                            {
                                item.Ext2 = item.Ext2 + ":00";
                            }

                            BreakRule cr = new BreakRule();
                            cr.groupName = item.GroupName;
                            cr.name = item.Name;
                            cr.display = item.DisplayOrder;
                            cr.ext1 = item.Ext1;
                            cr.ext2 = item.Ext2;

                            string[] tempTime = item.Ext1.Split(new string[] { ":" }, StringSplitOptions.None);

                            cr.min = (double)Math.Round(Convert.ToDecimal(tempTime[0]) + Convert.ToDecimal(tempTime[1]) / 60, 2);

                            tempTime = item.Ext2.Split(new string[] { ":" }, StringSplitOptions.None);

                            cr.max = (double)Math.Round(Convert.ToDecimal(tempTime[0]) + Convert.ToDecimal(tempTime[1]) / 60, 2);

                            // Builds the same fields as the rest branch, except that Value is set
                            // after the bounds. Active is left at its default on every rule built
                            // here and above.
                            cr.value = item.IntExt1;

                            breakRuleList.Add(cr);
                        }
                    }
                }

                // Also reached when iKind is neither 1 nor 2; the list is then left empty and true
                // is returned.
                breakable = true;
            }
            catch (Exception)
            {
                // A null Ext1 or Ext2, or a part that is not a number, makes Contains or Convert
                // throw. The list keeps any rules added before the entry that failed.
                breakable = false;
            }

            return breakable;
        }

    }
}
