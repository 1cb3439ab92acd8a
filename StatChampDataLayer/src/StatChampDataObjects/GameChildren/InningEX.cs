/*
 * Carries one inning's number, its top and bottom extension counts and its at-bats in a
 * serializable form, and writes them back onto a persistent Inning. TransferInningEXToInning
 * copies the three scalars and then replaces the inning's whole at-bat collection with new AtBat
 * objects built from the AtBatEX entries, each created in the inning's own session. The GetInning*
 * methods read only the AtBatEX list and count one half-inning at a time, chosen by matching each
 * at-bat's TopOfInning flag against the argument. At-bats with a null Outcome add nothing to any
 * count.
 */
namespace StatChampDataLayer.StatChampDataObjects.GameChildren
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using StatChampDataLayer.StatChampDataObjects.LeagueChildren;
    using StatChampDataLayer.DataCache;
    using StatChampDataLayer;
    /// <summary>
    /// This is a data exchange class that is serializable. It exchanges data 
    /// with Inning data objects. Objects of this type are also used to exchange
    /// data with remote procedure call requests.
    /// </summary>
    [Serializable()]
    public class InningEX
    {
        /// <summary>
        /// Starts empty, so a new instance can be filled with Add without assigning a collection
        /// first.
        /// </summary>
        private Collection<AtBatEX> atbats = new Collection<AtBatEX>();
        private int inningNumber = 0;
        private int topExtensions = 0;
        private int bottomExtensions = 0;
        public int InningNumber
        {
            get { return inningNumber; }
            set { inningNumber = value; }
        }

        public int TopExtensions
        {
            get { return topExtensions; }
            set { topExtensions = value; }
        }

        public int BottomExtensions
        {
            get { return bottomExtensions; }
            set { bottomExtensions = value; }
        }

        /// <summary>
        /// The field itself is returned, not a copy, so callers that add to it change what the
        /// transfer and the counting methods see.
        /// </summary>
        public Collection<AtBatEX> AtBats
        {
            get { return atbats; }
            set { atbats = value; }
        }


        /// <summary>
        /// The scalars are copied before the at-bats. The at-bats are rebuilt rather than merged,
        /// so any at-bat already on the inning that is not in this list is gone afterwards.
        /// </summary>
        public void TransferInningEXToInning(ref Inning inning)
        {
            inning.InningNumber = InningNumber;
            inning.TopExtensions = TopExtensions;
            inning.BottomExtensions = BottomExtensions;

            TransferAtBats(ref inning);
        }

        private void TransferAtBats(ref Inning inning)
        {
            // With this flag on, XPO deletes each object removed from the collection instead of
            // only unlinking it. The old at-bats are therefore deleted from the session, not left
            // behind without an inning.
            inning.AtBats.DeleteObjectOnRemove = true;

            // Index 0 is removed until the count reaches zero, which avoids changing the
            // collection while enumerating it.
            while(inning.AtBats.Count > 0)
            {
                inning.AtBats.Remove(inning.AtBats[0]);
            }

            AtBat atbat;

            foreach(AtBatEX atbatEX in atbats)
            {
                // Each new at-bat is created in the inning's session so that it can join the
                // inning's association collection and be saved with it.
                atbat = new AtBat(inning.Session);
                atbatEX.TransferAtBatEXToAtBat(ref atbat);
                inning.AtBats.Add(atbat);
            }

            // The flag is turned back off so that later removals from this collection only unlink
            // at-bats rather than deleting them.
            inning.AtBats.DeleteObjectOnRemove = false;
        }


        /// <summary>
        /// Counts at-bats in the chosen half whose own BaseReached is Home, one per at-bat. For a
        /// top half with outcomes Home, First and an out, GetInningRuns(true) returns 1.
        /// </summary>
        public int GetInningRuns(bool topOfInning)
        {
            int retVal = 0;

            if (AtBats != null)
            {
                foreach (AtBatEX atbat in AtBats)
                {
                    if (atbat.TopOfInning == topOfInning)
                    {
                        if (atbat.Outcome != null)
                        {
                            if (atbat.Outcome.BaseReached == CommonEnumerations.BaseTypes.Home)
                            {
                                retVal++;
                            }
                        }
                    }
                }

            }
            return retVal;
        }

        /// <summary>
        /// A hit is any outcome with a HitDescriptor whose HitType is not Undefined, so each
        /// hitting at-bat adds exactly one whatever the hit kind.
        /// </summary>
        public int GetInningHits(bool topOfInning)
        {
            int retVal = 0;

            if (AtBats != null)
            {
                foreach (AtBatEX atbat in AtBats)
                {
                    if (atbat.TopOfInning == topOfInning)
                    {
                        if (atbat.Outcome != null)
                        {
                            if (atbat.Outcome.HitDescriptor != null)
                            {
                                if (atbat.Outcome.HitDescriptor.HitType
                                    != CommonEnumerations.HitTypes.Undefined)
                                {
                                    retVal++;
                                }
                            }
                        }
                    }
                }

            }
            return retVal;
        }

        /// <summary>
        /// Counts batters who ended on a base short of Home with OutNumber 0, meaning they reached
        /// base and were not put out. With outcomes First, Home and an out in the top half, the
        /// result is 1.
        /// </summary>
        public int GetInningLOB(bool topOfInning)
        {
            int retVal = 0;

            foreach (AtBatEX atbat in AtBats)
            {
                if (atbat.Outcome != null)
                {
                    if (atbat.TopOfInning == topOfInning)
                    {
                        if (atbat.Outcome.BaseReached
                            != CommonEnumerations.BaseTypes.Undefined)
                        {
                            if (atbat.Outcome.BaseReached
                                != CommonEnumerations.BaseTypes.Home)
                            {
                                if (atbat.Outcome.OutNumber == 0)
                                {
                                    retVal++;
                                }
                            }
                        }
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Counts only GroundedDoublePlay outs, one per at-bat. Other out types on the same play
        /// add nothing.
        /// </summary>
        public int GetInningDP(bool topOfInning)
        {
            int retVal = 0;

            if (atbats != null)
            {
                foreach (AtBatEX atbat in AtBats)
                {
                    if (atbat.Outcome != null)
                    {
                        if (atbat.TopOfInning == topOfInning)
                        {
                            if (atbat.Outcome.OutDescriptor != null)
                            {
                                if (atbat.Outcome.OutDescriptor.OutType ==
                                    CommonEnumerations.OutTypes.GroundedDoublePlay)
                                {
                                    retVal++;
                                }
                            }
                        }
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Counts at-bats with a positive OutNumber, each only once. An OutNumber of 3 still adds
        /// 1, not 3.
        /// </summary>
        public int GetInningOuts(bool topOfInning)
        {
            int retVal = 0;

            if (atbats != null)
            {
                foreach (AtBatEX atbat in AtBats)
                {
                    if (atbat.TopOfInning == topOfInning)
                    {
                        if (atbat.Outcome != null)
                        {
                            if (atbat.Outcome.OutNumber > 0)
                            {
                                retVal++;
                            }
                        }
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// All four advancement legs are checked on their own, so one at-bat can add up to four. An
        /// at-bat with FieldingError on HomeToFirst and on SecondToThird adds 2.
        /// </summary>
        public int GetInningErrors(bool topOfInning)
        {
            int retVal = 0;

            if (AtBats != null)
            {
                foreach (AtBatEX atbat in AtBats)
                {
                    if (atbat.TopOfInning == topOfInning)
                    {
                        if (atbat.Outcome != null)
                        {
                            if (atbat.Outcome.HomeToFirstAdvancement != null)
                            {
                                if (atbat.Outcome.HomeToFirstAdvancement.AdvancementReason ==
                                    CommonEnumerations.AdvancementReasons.FieldingError)
                                {
                                    retVal++;
                                }
                            }

                            if (atbat.Outcome.FirstToSecondAdvancement != null)
                            {
                                if (atbat.Outcome.FirstToSecondAdvancement.AdvancementReason ==
                                    CommonEnumerations.AdvancementReasons.FieldingError)
                                {
                                    retVal++;
                                }
                            }

                            if (atbat.Outcome.SecondToThirdAdvancement != null)
                            {
                                if (atbat.Outcome.SecondToThirdAdvancement.AdvancementReason ==
                                    CommonEnumerations.AdvancementReasons.FieldingError)
                                {
                                    retVal++;
                                }
                            }

                            if (atbat.Outcome.ThirdToHomeAdvancement != null)
                            {
                                if (atbat.Outcome.ThirdToHomeAdvancement.AdvancementReason ==
                                    CommonEnumerations.AdvancementReasons.FieldingError)
                                {
                                    retVal++;
                                }
                            }
                        }
                    }
                }
            }

            return retVal;
        }
    }
}
