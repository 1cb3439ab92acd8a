/*
 * Keeps a DevExpress checked list of seasons and an all-seasons check box in step with an XPO
 * collection of SeasonVisibility records. ToggleVisibilities copies the records into the controls.
 * SyncVisibilities writes the controls back: it deletes every existing record, then creates new
 * ones in the given UnitOfWork. A record with AllSeasons set stands for every season and takes
 * precedence over per-season records. List item values must be boxed ints matching SeasonOid,
 * because both directions cast them with (int).
 */
using System.Collections.Generic;
using System.Windows.Forms;
using StatChampDataLayer;
using StatChampDataLayer.StatChampDataObjects;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace LanviTec.Forms.Common
{
    public class SeasonVisibilityController
    {
        public void ToggleVisibilities(
            XPCollection visibilities,
            CheckedListBoxControl listControl,
            CheckEdit allSeasonsCheckBox)
        {
            // When an all-seasons record exists, the helper has already updated the controls, so
            // the per-season path runs only when none does.
            if (!CheckForAllSeasonsVisibility(visibilities, allSeasonsCheckBox, listControl))
            {
                allSeasonsCheckBox.Checked = false;
                // Clearing first matters: items checked for an earlier record set would otherwise
                // stay checked.
                DeselectAllVisibilities(listControl);
                SelectSpecificVisibilities(visibilities, listControl);
            }
        }

        public void SyncVisibilities(XPCollection visibilities, 
                                     CheckedListBoxControl listControl, 
                                     CheckEdit allSeasons,
                                     UnitOfWork uow)
        {
            // With DeleteObjectOnRemove on, each Remove also marks the record deleted in its
            // session. It is switched off again so that later removals from this collection only
            // detach.
            visibilities.DeleteObjectOnRemove = true;
            RemoveAllVisibilities(visibilities);
            visibilities.DeleteObjectOnRemove = false;
            // Either branch replaces the records wholesale, with one all-seasons record or one
            // record per checked item.
            if (allSeasons.Checked)
            {
                AddAllVisibilities(visibilities, uow);
            }
            else // Add the selected seasons only
            {
                AddSelectedVisibilities(listControl, visibilities, uow);                
            }
        }

        public void SelectAllSeasons(CheckedListBoxControl listControl)
        {
            for (int i = 0; i < listControl.ItemCount; i++)
            {
                listControl.SetItemChecked(i, true);
            }
        }

        public void DeselectAllVisibilities(CheckedListBoxControl listControl)
        {
            for (int i = 0; i < listControl.ItemCount; i++)
            {
                listControl.SetItemChecked(i, false);
            }
        }

        private void SelectSpecificVisibilities(XPCollection visibilities, 
                                                CheckedListBoxControl listControl)
        {
            int index;
            foreach (StatChampDataLayer.StatChampDataObjects.SeasonVisibility showSeason in visibilities)
            {
                // There is no break after a match, so every item whose value equals SeasonOid is
                // checked. The scan costs records times items.
                for (index = 0; index < listControl.ItemCount; index++)
                {
                    if ((int)listControl.GetItemValue(index)
                          == showSeason.SeasonOid)
                    {
                        listControl.SetItemChecked(index, true);
                    }
                }
            }
        }

        private void AddSelectedVisibilities(CheckedListBoxControl listControl, XPCollection visibilities, UnitOfWork uow)
        {
            StatChampDataLayer.StatChampDataObjects.SeasonVisibility seasonVisibility = null;
            for (int i = 0; i < listControl.ItemCount; i++)
            {
                if (listControl.GetItemChecked(i))
                {
                    seasonVisibility = new StatChampDataLayer.StatChampDataObjects.SeasonVisibility(uow);
                    seasonVisibility.AllSeasons = false;
                    // The item value must be a boxed int; any other type throws
                    // InvalidCastException.
                    seasonVisibility.SeasonOid = (int)listControl.GetItemValue(i);
                    visibilities.Add(seasonVisibility);
                }
            }
        }

        private bool CheckForAllSeasonsVisibility(XPCollection visibilities, 
                                                  CheckEdit allSeasonsCheckBox,
                                                  CheckedListBoxControl listControl)
        {
            bool allSeasonsVisible = false;
            foreach (StatChampDataLayer.StatChampDataObjects.SeasonVisibility showSeason in visibilities)
            {
                if (showSeason.AllSeasons)
                {
                    allSeasonsVisible = true;

                    // If the box was unchecked, it is only checked here and the list items are
                    // left as they are. If it was already checked, all items are ticked instead.
                    // Either way the loop stops at the first all-seasons record.
                    if (allSeasonsCheckBox.Checked == false)
                    {
                        allSeasonsCheckBox.Checked = true;
                        break;
                    }
                    else
                    {
                        SelectAllSeasons(listControl);
                        break;
                    }
                }
            }

            return allSeasonsVisible;
        }

        private void AddAllVisibilities(XPCollection visibilities,
                                        UnitOfWork uow)
        {
            StatChampDataLayer.StatChampDataObjects.SeasonVisibility seasonVisibility = null;

            seasonVisibility = new StatChampDataLayer.StatChampDataObjects.SeasonVisibility(uow);
            seasonVisibility.AllSeasons = true;
            // Within this class, all-seasons records are recognised by the AllSeasons flag, never
            // by this oid.
            seasonVisibility.SeasonOid = -1;
            visibilities.Add(seasonVisibility);
        }

        private void RemoveAllVisibilities(XPCollection visibilities)
        {
            if (visibilities != null)
            {
                while (visibilities.Count > 0)
                {
                    // Removing index 0 until Count reaches zero avoids enumerating the collection
                    // while it shrinks.
                    visibilities.Remove(visibilities[0]);
                }
            }
        }
    }
}
