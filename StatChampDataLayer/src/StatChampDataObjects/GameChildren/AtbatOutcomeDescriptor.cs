/*
 * Builds a DevExpress SuperToolTip describing one plate appearance: a title naming the batter and
 * a body assembled line by line from the at-bat's outcome and pitches. GetAtbatDescription opens a
 * UnitOfWork to load the batter, pitcher and crediting fielder as Player objects. It then calls
 * the description helpers in a fixed order, each appending to the same description string passed
 * by ref. Each helper adds a line break only when the text is already non-empty, so the first line
 * written has no leading break. The pitcherListed flag passes between the pitcher and pitch-count
 * helpers so the pitcher's name is written at most once.
 */
using System;
using DevExpress.Utils;
using DevExpress.Xpo;

namespace StatChampDataLayer.StatChampDataObjects.GameChildren
{
    public class AtbatOutcomeDescriptor
    {
        /// <summary>
        /// Outcome-based lines are written only when atbat.Outcome is set. The pitch tally at the
        /// end runs either way because it reads only atbat.Pitches. Example: with no Outcome but
        /// with a pitcher and a pitch list, the body is the pitcher line, a blank line, then the
        /// Pitch Info paragraph.
        /// </summary>
        public static SuperToolTip GetAtbatDescription(AtBatEX atbat)
        {
            string summaryHeading = "";
            string description = "";
            string batterName = "";
            Player tmpPlayer = null;
            Player tmpPitcherPlayer = null;
            Player tmpOutFielder = null;
            bool pitcherListed = false;

            // Every Player lookup and every read of a player's Name happens inside this unit of
            // work, before it is disposed at the end of the block; the tooltip is built afterwards
            // from plain strings.
            using (UnitOfWork uow = new UnitOfWork(XpoDefault.DataLayer))
            {
                // get the people that were involved
                GetAtbatBatter(atbat, ref batterName, tmpPlayer, uow);
                GetAtbatPitcher(atbat, ref tmpPitcherPlayer, uow);

                // The heading is built from batterName, which is still empty when the batter
                // record is marked deleted, giving just "Summary of plate appearance for ".
                GetSummaryHeading(ref summaryHeading, batterName);
                if (atbat.Outcome != null)
                {
                    GetAtbatOutFielder(atbat, ref tmpOutFielder, uow);
                    // This call must stay first in the chain because it assigns description rather
                    // than appending to it.
                    GetBaseReachedDescription(atbat, ref description);
                    GetHitDescription(atbat, ref description);
                    GetAdvancementDescriptions(atbat, ref description);
                    GetOutDescription(atbat, ref description, tmpOutFielder);
                    GetPitcherName(ref description, tmpPitcherPlayer, ref pitcherListed);
                    GetSimpleCountInformation(atbat, ref description);
                }
                // get advanced info last
                GetAdvancedCountInformation(atbat, ref description, tmpPitcherPlayer, pitcherListed);
            }

            // The heading becomes the tooltip title, and the whole multi-line description is added
            // as a single item beneath it.
            SuperToolTip tooltip = new SuperToolTip();
            tooltip.Items.AddTitle(summaryHeading);
            tooltip.Items.Add(description);

            return tooltip;

        }

        /// <summary>
        /// Loads the batter by atbat.PlayerOid and sets batterName only when that player is not
        /// marked deleted, leaving it empty otherwise.
        /// </summary>
        private static void GetAtbatBatter(AtBatEX atbat, ref string batterName, Player tmpPlayer, UnitOfWork uow)
        {
            tmpPlayer = uow.GetObjectByKey<Player>(atbat.PlayerOid);
            // get player info - he could now be a deleted player - if he is, then skip him
            if (!tmpPlayer.IsDeleted)
            {
                batterName = tmpPlayer.Name;
            }
        }

        /// <summary>
        /// A PitcherOid of zero or less skips the lookup, so tmpPitcherPlayer stays null and every
        /// pitcher line is left out later.
        /// </summary>
        private static void GetAtbatPitcher(AtBatEX atbat, ref Player tmpPitcherPlayer, UnitOfWork uow)
        {
            if (atbat.PitcherOid > 0)
            {
                tmpPitcherPlayer = uow.GetObjectByKey<Player>(atbat.PitcherOid);
            }
        }

        /// <summary>
        /// The fielder is loaded only when an OutDescriptor exists and its FielderOid is positive;
        /// otherwise the "Out credited to" line is omitted.
        /// </summary>
        private static void GetAtbatOutFielder(AtBatEX atbat, ref Player tmpOutFielder, UnitOfWork uow)
        {
            if (atbat.Outcome.OutDescriptor != null)
            {
                // check for out fielder
                if (atbat.Outcome.OutDescriptor.FielderOid > 0)
                {
                    tmpOutFielder = uow.GetObjectByKey<Player>(atbat.Outcome.OutDescriptor.FielderOid);
                }
            }
        }

        private static void GetSummaryHeading(ref string heading, string batterName)
        {
            // start the description!
            heading = "Summary of plate appearance for " + batterName;
        }

        /// <summary>
        /// With BaseReached Undefined nothing is written and description stays empty. Otherwise the
        /// line shows the enum member's name through ToString().
        /// </summary>
        private static void GetBaseReachedDescription(AtBatEX atbat, ref string description)
        {
            if (atbat.Outcome.BaseReached != CommonEnumerations.BaseTypes.Undefined)
            {
                description = "Base Reached: " + atbat.Outcome.BaseReached.ToString();
            }
        }

        /// <summary>
        /// Bunt takes precedence over InfieldHit when both are set. Example: a bunt writes "Reached
        /// on a bunt " followed by the text GetHitTypeDescription returns for the hit type, called
        /// with false as its second argument.
        /// </summary>
        private static void GetHitDescription(AtBatEX atbat, ref string description)
        {
            if (atbat.Outcome.HitDescriptor != null)
            {
                if (!String.IsNullOrEmpty(description))
                {
                    description += "\r\n";
                }

                description += "Reached on ";
                if (atbat.Outcome.HitDescriptor.Bunt)
                {
                    description += "a bunt ";
                }
                else if (atbat.Outcome.HitDescriptor.InfieldHit)
                {
                    description += "an infield ";
                }
                else
                {
                    description += "a ";
                }

                description += CommonEnumerations.GetHitTypeDescription(atbat.Outcome.HitDescriptor.HitType, false);

            }
        }

        /// <summary>
        /// Runner advancement lines are written only when the batter reached a base. The four
        /// helpers run from home-to-first through third-to-home, so the lines come out in base
        /// order.
        /// </summary>
        private static void GetAdvancementDescriptions(AtBatEX atbat, ref string description)
        {
            if (atbat.Outcome.BaseReached != CommonEnumerations.BaseTypes.Undefined)
            {
                GetHomeToFirstDescription(atbat, ref description);
                GetFirstToSecondDescription(atbat, ref description);
                GetSecondToThirdDescription(atbat, ref description);
                GetThirdToHomeDescription(atbat, ref description);
            }
        }

        /// <summary>
        /// Writes "Reached first by: " plus the reason text, but only when a HomeToFirstAdvancement
        /// exists and no HitDescriptor is present.
        /// </summary>
        private static void GetHomeToFirstDescription(AtBatEX atbat, ref string description)
        {
            // treat hit descriptors specially since we won't need the home to first info for a base hit
            if ((atbat.Outcome.HomeToFirstAdvancement != null) && (atbat.Outcome.HitDescriptor == null))
            {
                if (!String.IsNullOrEmpty(description))
                {
                    description += "\r\n";
                }

                description += "Reached first by: ";

                description += CommonEnumerations.GetAdvancementDescription(atbat.Outcome.HomeToFirstAdvancement.AdvancementReason);
            }
        }

        /// <summary>
        /// Shown when there is no hit descriptor or the hit type is Undefined. Example: a single
        /// with a FirstToSecondAdvancement record adds nothing, while a walk-style outcome without
        /// a hit descriptor adds "Advanced to second by: " and the reason.
        /// </summary>
        private static void GetFirstToSecondDescription(AtBatEX atbat, ref string description)
        {
            if (atbat.Outcome.FirstToSecondAdvancement != null)
            {
                bool display = false;
                if (atbat.Outcome.HitDescriptor == null)
                {
                    display = true;
                }
                if (atbat.Outcome.HitDescriptor != null)
                {
                    if (atbat.Outcome.HitDescriptor.HitType == CommonEnumerations.HitTypes.Undefined)
                    {
                        display = true;
                    }
                }

                if (display)
                {
                    if (!String.IsNullOrEmpty(description))
                    {
                        description += "\r\n";
                    }

                    description += "Advanced to second by: ";

                    description += CommonEnumerations.GetAdvancementDescription(atbat.Outcome.FirstToSecondAdvancement.AdvancementReason);
                }
            }
        }

        /// <summary>
        /// Shown when there is no hit descriptor or the hit type is Undefined or Double. Example: a
        /// double with a SecondToThirdAdvancement record adds "Advanced to third by: " and its
        /// reason, while a single with the same record adds nothing.
        /// </summary>
        private static void GetSecondToThirdDescription(AtBatEX atbat, ref string description)
        {
            if (atbat.Outcome.SecondToThirdAdvancement != null)
            {
                bool display = false;
                if (atbat.Outcome.HitDescriptor == null)
                {
                    display = true;
                }
                if (atbat.Outcome.HitDescriptor != null)
                {
                    if ((atbat.Outcome.HitDescriptor.HitType == CommonEnumerations.HitTypes.Undefined) ||
                        (atbat.Outcome.HitDescriptor.HitType == CommonEnumerations.HitTypes.Double))
                    {
                        display = true;
                    }
                }

                if (display)
                {
                    if (!String.IsNullOrEmpty(description))
                    {
                        description += "\r\n";
                    }

                    description += "Advanced to third by: ";
                    description += CommonEnumerations.GetAdvancementDescription(atbat.Outcome.SecondToThirdAdvancement.AdvancementReason);
                }
            }
        }

        /// <summary>
        /// Shown in every case except a hit whose type is Homerun. Example: a triple with a
        /// ThirdToHomeAdvancement record adds "Scored by: " plus the reason, while a home run with
        /// the same record adds nothing.
        /// </summary>
        private static void GetThirdToHomeDescription(AtBatEX atbat, ref string description)
        {
            if (atbat.Outcome.ThirdToHomeAdvancement != null)
            {
                bool display = false;
                if (atbat.Outcome.HitDescriptor == null)
                {
                    display = true;
                }
                if (atbat.Outcome.HitDescriptor != null)
                {
                    if (atbat.Outcome.HitDescriptor.HitType != CommonEnumerations.HitTypes.Homerun)
                    {
                        display = true;
                    }
                }

                if (display)
                {
                    if (!String.IsNullOrEmpty(description))
                    {
                        description += "\r\n";
                    }

                    description += "Scored by: ";
                    description += CommonEnumerations.GetAdvancementDescription(atbat.Outcome.ThirdToHomeAdvancement.AdvancementReason);

                }
            }
        }

        /// <summary>
        /// Nothing is written when OutNumber is zero or less. Otherwise "Made out number N" is
        /// followed, when an OutDescriptor exists, by an Out Reason line for a defined OutType and
        /// a credit line when a fielder was loaded. Example: out 2 with a defined type gives "Made
        /// out number 2", then "Out Reason: " and the type text on the next line.
        /// </summary>
        private static void GetOutDescription(AtBatEX atbat, ref string description, Player outFielder)
        {
            if (atbat.Outcome.OutNumber > 0)
            {
                if (!String.IsNullOrEmpty(description))
                {
                    description += "\r\n";
                }

                description += "Made out number " + atbat.Outcome.OutNumber.ToString();
                if (atbat.Outcome.OutDescriptor != null)
                {
                    if (atbat.Outcome.OutDescriptor.OutType != CommonEnumerations.OutTypes.Undefined)
                    {
                        if (!String.IsNullOrEmpty(description))
                        {
                            description += "\r\n";
                        }

                        description += "Out Reason: ";
                        description += CommonEnumerations.GetOutTypeDescription(atbat.Outcome.OutDescriptor.OutType);
                    }

                    if (outFielder != null)
                    {
                        if (!String.IsNullOrEmpty(description))
                        {
                            description += "\r\n";
                        }

                        description += "Out credited to " + outFielder.Name;
                    }
                }
            }
        }

        /// <summary>
        /// Starts a new paragraph with a blank line and sets pitcherListed, so
        /// GetAdvancedCountInformation does not repeat the name. With no pitcher loaded, nothing is
        /// written and the flag stays false.
        /// </summary>
        private static void GetPitcherName(ref string description, Player tmpPitcherPlayer, ref bool pitcherListed)
        {
            if (tmpPitcherPlayer != null)
            {
                // new paragraph!
                if (!String.IsNullOrEmpty(description))
                {
                    description += "\r\n\r\n";
                }

                description += "Pitcher during plate appearance: " + tmpPitcherPlayer.Name;
                pitcherListed = true;
            }
        }

        /// <summary>
        /// Uses the stored PitchCount totals rather than counting pitches. Example: 3 balls and 2
        /// strikes gives "Count: 3 balls &amp;&amp; 2 strikes".
        /// </summary>
        private static void GetSimpleCountInformation(AtBatEX atbat, ref string description)
        {
            if (atbat.Outcome.PitchCount != null)
            {

                if (!String.IsNullOrEmpty(description))
                {
                    description += "\r\n";
                }

                description += "Count: " + atbat.Outcome.PitchCount.BallCount.ToString() + " balls && " + atbat.Outcome.PitchCount.StrikeCount.ToString() + " strikes";
            }
        }

        /// <summary>
        /// Tallies atbat.Pitches by type, ignoring Undefined and any other type, and then appends a
        /// Pitch Info paragraph. Example: Ball, Strike, Foul, Ball gives "2 balls, 1 strikes, 1
        /// fouls". An empty but non-null pitch list still writes the paragraph with all three
        /// counts at zero.
        /// </summary>
        private static void GetAdvancedCountInformation(AtBatEX atbat, ref string description, Player tmpPitcherPlayer, bool pitcherListed)
        {
            if (atbat.Pitches != null)
            {
                // advanced info - build the pitch-by-pitch description
                int ballCount = 0;
                int strikeCount = 0;
                int foulCount = 0;
                foreach (PitchEX pitch in atbat.Pitches)
                {
                    switch (pitch.PitchType)
                    {
                        case CommonEnumerations.PitchTypes.Ball:
                            ballCount++;
                            break;
                        case CommonEnumerations.PitchTypes.Strike:
                            strikeCount++;
                            break;
                        case CommonEnumerations.PitchTypes.Foul:
                            foulCount++;
                            break;
                        case CommonEnumerations.PitchTypes.Undefined:
                        default:
                            // do nothing for now - not too useful information
                            break;
                    }
                }

                // Writes the pitcher line here when the Outcome path did not, so the pitcher
                // always comes before the pitch paragraph when one was loaded.
                if (!pitcherListed)
                {
                    GetPitcherName(ref description, tmpPitcherPlayer, ref pitcherListed);
                }

                if (!String.IsNullOrEmpty(description))
                {
                    description += "\r\n\r\n";
                }

                description += "Pitch Info:\r\n";
                description += ballCount.ToString() + " balls, ";
                description += strikeCount.ToString() + " strikes, ";
                description += foulCount.ToString() + " fouls";
            }
        }

    }
}
