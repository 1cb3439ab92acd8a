/*
 * Groups the baseball scoring enumerations used by the data objects with static helpers that turn
 * hit, out and advancement values into display text. Each enum but GameTeamTypes has Undefined =
 * -1 as its first member. Each helper maps one enum value, plus a bunt flag for hits, to either a
 * full phrase or a short scorebook code through a switch, with a default branch for values no case
 * names. The helpers keep no state and can be called in any order.
 */
using System;

namespace StatChampDataLayer.StatChampDataObjects
{
    /// <summary>
    /// The enums are nested, so callers refer to them through the class, as in
    /// CommonEnumerations.HitTypes.
    /// </summary>
    public class CommonEnumerations
    {
        /// <summary>
        /// Members after Undefined number from 0 in order, so BatterWalked is 0 and
        /// DroppedThirdStrikeWP is 15; inserting a member anywhere but the end renumbers every
        /// member after it.
        /// </summary>
        public enum AdvancementReasons { Undefined=-1, BatterWalked, FieldersChoice, BatterGotHit, Balk, StoleBase, FieldingError, Interference, WildPitch, BatterSacrificed, HitByPitch, BatterGroundedOut, OnThrow, DroppedThirdStrike, PassedBall, IntentionalWalk, DroppedThirdStrikeWP };
        /// <summary>
        /// Pitcher = 1 makes the first nine positions follow the usual scorebook numbers, Pitcher 1
        /// through RightFielder 9; ShortFielder, DesignatedHitter and Benched continue at 10, 11
        /// and 12.
        /// </summary>
        public enum FieldingPositions { Undefined = -1, Pitcher = 1, Catcher, FirstBaseman, SecondBaseman, ThirdBaseman, ShortStop, LeftFielder, CenterFielder, RightFielder, ShortFielder, DesignatedHitter, Benched };
        public enum BaseTypes { Undefined = -1, First, Second, Third, Home };
        /// <summary>
        /// default(HitTypes) is Single, not Undefined, because Undefined is -1 and Single is 0; a
        /// field of this type left unset reads as a single. GroundRuleDouble sits at 2, between
        /// Double and Triple.
        /// </summary>
        public enum HitTypes { Undefined = -1, Single, Double, GroundRuleDouble, Triple, Homerun };
        public enum HittingSides { Undefined = -1, Right, Left, Both };
        /// <summary>
        /// HittingSides and ThrowingSides have the same members and numbers but are distinct types,
        /// so moving a value from one to the other needs a cast.
        /// </summary>
        public enum ThrowingSides { Undefined = -1, Right, Left, Both };
        /// <summary>
        /// HitByBall has a case in the abbreviation helper but not in the description helper,
        /// CaughtStealing has the reverse, and InfieldFlyRule has a case in neither.
        /// </summary>
        public enum OutTypes { Undefined = -1, ForcedOut, PoppedUp, FliedOut, LinedOut, GroundedOut, TaggedOut, Interference, StrikeoutLooking, StrikeoutSwinging, FoulThirdStrike, InfieldFlyRule, PickedOffByPitcher, PickedOffByCatcher, SacrificeBunt, SacrificeFly, GroundedDoublePlay, HitByBall, CaughtStealing };
        public enum PitchTypes { Undefined = -1, Ball, Strike, Foul, InPlay };
        public enum PitchSubTypes { Undefined = -1, FastBall, FourSeamFastball, TwoSeamFastball, CutFastball, Splitter, Curve, Knuckle, Slurve, Slider, Screwball, Sinker, Changeup, Palmball, CircleChange, SuperChange, Eephus, Gyro, Shuuto };
        public enum PlayInvolvementTypes { Undefined = -1, Assist, Putout, Error };
        /// <summary>
        /// StartingPlayer is 0, so it is also the value of an unset field of this type.
        /// </summary>
        public enum PlayerChangeTypes { Undefined = -1, StartingPlayer, Substitution, PositionSwap, PositionChange, PinchRunner, PinchHitter, CourtesyRunner };
        /// <summary>
        /// Unlike the other enums, None is 0, so a default-initialized field of this type reads as
        /// None rather than Away or Home.
        /// </summary>
        public enum GameTeamTypes { None=0, Away=1, Home=2 };

        /// <summary>
        /// Builds the text in two steps: an optional "Bunt " prefix, then the hit name appended by
        /// the switch. For example Single with bunt gives "Bunt Single", and Undefined with bunt
        /// gives "Bunt No Hit".
        /// </summary>
        public static String GetHitTypeDescription(HitTypes hitType, Boolean bunt)
        {
            String hitTypeDesc = "";
            if (bunt)
                hitTypeDesc = "Bunt ";
            switch (hitType)
            {
                case CommonEnumerations.HitTypes.Undefined:
                    hitTypeDesc += "No Hit";
                    break;
                case CommonEnumerations.HitTypes.Single:
                    hitTypeDesc += "Single";
                    break;
                // Case order does not matter in a switch; GroundRuleDouble is listed before Double
                // here and after it in the abbreviation helper.
                case CommonEnumerations.HitTypes.GroundRuleDouble:
                    hitTypeDesc += "GR Double";
                    break;
                case CommonEnumerations.HitTypes.Double:
                    hitTypeDesc += "Double";
                    break;
                case CommonEnumerations.HitTypes.Triple:
                    hitTypeDesc += "Triple";
                    break;
                case CommonEnumerations.HitTypes.Homerun:
                    hitTypeDesc += "Home run";
                    break;
                // Reached only by a number outside the enum, such as (HitTypes)7; it assigns
                // rather than appends, so the result is empty even when bunt set the prefix.
                default:
                    hitTypeDesc = "";
                    break;
            }
            return hitTypeDesc;
        }

        /// <summary>
        /// Same two-step build as GetHitTypeDescription with a "B " prefix and scorebook codes, so
        /// a bunted double gives "B 2B" and an undefined hit without bunt gives "NA".
        /// </summary>
        public static String GetHitTypeAbbreviation(HitTypes hitType, Boolean bunt)
        {
            String hitTypeDesc = "";
            if (bunt)
                hitTypeDesc = "B ";
            switch (hitType)
            {
                case CommonEnumerations.HitTypes.Undefined:
                    hitTypeDesc += "NA";
                    break;
                case CommonEnumerations.HitTypes.Single:
                    hitTypeDesc += "1B";
                    break;
                case CommonEnumerations.HitTypes.Double:
                    hitTypeDesc += "2B";
                    break;
                case CommonEnumerations.HitTypes.GroundRuleDouble:
                    hitTypeDesc += "GR2B";
                    break;
                case CommonEnumerations.HitTypes.Triple:
                    hitTypeDesc += "3B";
                    break;
                case CommonEnumerations.HitTypes.Homerun:
                    hitTypeDesc += "HR";
                    break;
                // Assigns instead of appending, so an out-of-range value returns an empty string
                // and drops the "B " prefix.
                default:
                    hitTypeDesc = "";
                    break;
            }
            return hitTypeDesc;
        }

        /// <summary>
        /// Maps each named reason to a sentence-style phrase; Undefined has no case of its own and,
        /// like any out-of-range number, returns "Not specified".
        /// </summary>
        public static String GetAdvancementDescription(AdvancementReasons reason)
        {
            String advancementDesc = "";
            switch (reason)
            {
                case AdvancementReasons.BatterWalked:
                    advancementDesc = "Batter walked";
                    break;
                case AdvancementReasons.BatterGotHit:
                    advancementDesc = "Batter got a hit";
                    break;
                case AdvancementReasons.Balk:
                    advancementDesc = "Pitcher balked";
                    break;
                case AdvancementReasons.FieldersChoice:
                    advancementDesc = "Fielder's choice";
                    break;
                case AdvancementReasons.FieldingError:
                    advancementDesc = "Fielding error";
                    break;
                case AdvancementReasons.Interference:
                    advancementDesc = "Interference";
                    break;
                case AdvancementReasons.StoleBase:
                    advancementDesc = "Stole base";
                    break;
                case AdvancementReasons.WildPitch:
                    advancementDesc = "Wild pitch";
                    break;
                case AdvancementReasons.BatterSacrificed:
                    advancementDesc = "Batter Sacrificed";
                    break;
                case AdvancementReasons.HitByPitch:
                    advancementDesc = "Batter Hit by Pitch";
                    break;
                case AdvancementReasons.BatterGroundedOut:
                    advancementDesc = "Batter Grounded Out";
                    break;
                case AdvancementReasons.OnThrow:
                    advancementDesc = "On Throw";
                    break;
                // The two dropped-third-strike reasons differ only in the KPB or KWP tag in
                // parentheses, which matches the codes GetAdvancementAbbreviation returns for
                // them.
                case AdvancementReasons.DroppedThirdStrike:
                    advancementDesc = "Missed 3rd Strike (KPB)";
                    break;
                case AdvancementReasons.DroppedThirdStrikeWP:
                    advancementDesc = "Missed 3rd Strike (KWP)";
                    break;
                case AdvancementReasons.PassedBall:
                    advancementDesc = "Passed Ball";
                    break;
                case AdvancementReasons.IntentionalWalk:
                    advancementDesc = "Intentional Walk";
                    break;
                default:
                    advancementDesc = "Not specified";
                    break;
            }
            return advancementDesc;
        }

        /// <summary>
        /// Returns a past-tense phrase for the out; Undefined, InfieldFlyRule and HitByBall have no
        /// case and come back as "Not Specified".
        /// </summary>
        public static String GetOutTypeDescription(OutTypes outType)
        {
            String outTypeDesc = "";
            switch (outType)
            {
                case OutTypes.FliedOut:
                    outTypeDesc = "Flied out";
                    break;
                case OutTypes.ForcedOut:
                    outTypeDesc = "Forced out";
                    break;
                case OutTypes.PoppedUp:
                    outTypeDesc = "Popped out";
                    break;
                case OutTypes.GroundedDoublePlay:
                    outTypeDesc = "Grounded into double play";
                    break;
                case OutTypes.FoulThirdStrike:
                    outTypeDesc = "Fouled third strike";
                    break;
                case OutTypes.GroundedOut:
                    outTypeDesc = "Grounded out";
                    break;
                case OutTypes.Interference:
                    outTypeDesc = "Interfered";
                    break;
                case OutTypes.StrikeoutSwinging:
                    outTypeDesc = "Struck out swinging";
                    break;
                case OutTypes.StrikeoutLooking:
                    outTypeDesc = "Struck out looking";
                    break;
                case OutTypes.TaggedOut:
                    outTypeDesc = "Tagged out";
                    break;
                case OutTypes.SacrificeFly:
                    outTypeDesc = "Sacrified fly";
                    break;
                case OutTypes.SacrificeBunt:
                    outTypeDesc = "Sacrified bunt";
                    break;
                case OutTypes.PickedOffByCatcher:
                    outTypeDesc = "Picked Off by Catcher";
                    break;
                case OutTypes.PickedOffByPitcher:
                    outTypeDesc = "Picked Off by Pitcher";
                    break;
                case OutTypes.CaughtStealing:
                    outTypeDesc = "Caught Stealing";
                    break;
                default:
                    outTypeDesc = "Not Specified";
                    break;
            }
            return outTypeDesc;
        }

        /// <summary>
        /// Returns a two- or three-letter code; Undefined, InfieldFlyRule and CaughtStealing have
        /// no case and return the full phrase "Not Specified" rather than a code.
        /// </summary>
        public static String GetOutTypeAbbreviation(OutTypes outType)
        {
            String outTypeDesc = "";
            switch (outType)
            {
                case OutTypes.FliedOut:
                    outTypeDesc = "FO";
                    break;
                case OutTypes.ForcedOut:
                    outTypeDesc = "FF";
                    break;
                case OutTypes.PoppedUp:
                    outTypeDesc = "PO";
                    break;
                case OutTypes.GroundedDoublePlay:
                    outTypeDesc = "DP";
                    break;
                case OutTypes.FoulThirdStrike:
                    outTypeDesc = "FS";
                    break;
                case OutTypes.GroundedOut:
                    outTypeDesc = "GO";
                    break;
                case OutTypes.Interference:
                    outTypeDesc = "INT";
                    break;
                case OutTypes.StrikeoutSwinging:
                    outTypeDesc = "KS";
                    break;
                case OutTypes.StrikeoutLooking:
                    outTypeDesc = "KC";
                    break;
                case OutTypes.TaggedOut:
                    outTypeDesc = "TO";
                    break;
                case OutTypes.SacrificeFly:
                    outTypeDesc = "SAC";
                    break;
                case OutTypes.SacrificeBunt:
                    outTypeDesc = "SCB";
                    break;
                case OutTypes.HitByBall:
                    outTypeDesc = "HB";
                    break;
                case OutTypes.PickedOffByCatcher:
                    outTypeDesc = "POC";
                    break;
                case OutTypes.PickedOffByPitcher:
                    outTypeDesc = "POP";
                    break;
                default:
                    outTypeDesc = "Not Specified";
                    break;
            }
            return outTypeDesc;
        }

        /// <summary>
        /// Short codes for the reasons; an Undefined or out-of-range reason gives "NA", the same
        /// text GetHitTypeAbbreviation uses for an undefined hit.
        /// </summary>
        public static String GetAdvancementAbbreviation(AdvancementReasons reason)
        {
            String advancementDesc = "";
            switch (reason)
            {
                case AdvancementReasons.BatterWalked:
                    advancementDesc = "BB";
                    break;
                case AdvancementReasons.BatterGotHit:
                    advancementDesc = "BH";
                    break;
                case AdvancementReasons.Balk:
                    advancementDesc = "BLK";
                    break;
                case AdvancementReasons.FieldersChoice:
                    advancementDesc = "FC";
                    break;
                case AdvancementReasons.FieldingError:
                    advancementDesc = "FE";
                    break;
                case AdvancementReasons.Interference:
                    // Interference is coded FI here, while GetOutTypeAbbreviation codes
                    // OutTypes.Interference as INT.
                    advancementDesc = "FI";
                    break;
                case AdvancementReasons.StoleBase:
                    advancementDesc = "SB";
                    break;
                case AdvancementReasons.WildPitch:
                    advancementDesc = "WP";
                    break;
                case AdvancementReasons.BatterSacrificed:
                    advancementDesc = "BS";
                    break;
                case AdvancementReasons.HitByPitch:
                    advancementDesc = "HP";
                    break;
                case AdvancementReasons.BatterGroundedOut:
                    advancementDesc = "BGO";
                    break;
                case AdvancementReasons.OnThrow:
                    advancementDesc = "OT";
                    break;
                case AdvancementReasons.DroppedThirdStrike:
                    advancementDesc = "KPB";
                    break;
                case AdvancementReasons.DroppedThirdStrikeWP:
                    advancementDesc = "KWP";
                    break;
                case AdvancementReasons.PassedBall:
                    advancementDesc = "PB";
                    break;
                case AdvancementReasons.IntentionalWalk:
                    advancementDesc = "IBB";
                    break;
                default:
                    advancementDesc = "NA";
                    break;
            }
            return advancementDesc;
        }
    }
}
