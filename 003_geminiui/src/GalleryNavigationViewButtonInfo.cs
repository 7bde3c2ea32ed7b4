/*
 * Describes one entry of the gallery navigation as a button type plus an optional team or space,
 * and compares entries by value. Equality and hashing use the type and the team or space IDs, not
 * object identity, so two entries built separately for the same team or space count as equal.
 */
using System;
using gemini_uwp_bridge;

namespace gemini_ui
{
    public sealed class GalleryNavigationViewButtonInfo : IEquatable<GalleryNavigationViewButtonInfo>
    {
        public readonly GalleryNavigationViewButtonTypeEnum Type;
        public readonly TeamBridge Team;
        public readonly SpaceBridge Space;

        /// <summary>
        /// Keeps the type as given but stores at most one of the two: a non-null space wins and the
        /// team is dropped. For example, (Team, t, s) yields Space = s and Team = null.
        /// </summary>
        public GalleryNavigationViewButtonInfo(GalleryNavigationViewButtonTypeEnum type, TeamBridge team = null, SpaceBridge space = null)
        {
            Type = type;

            if (space != null)
            {
                Space = space;
            }
            else
            {
                Team = team;
            }
        }

        /// <summary>
        /// Infers the type from which argument is present: space first, then team, and YourFiles
        /// when both are null.
        /// </summary>
        public GalleryNavigationViewButtonInfo(TeamBridge team = null, SpaceBridge space = null)
        {
            if (space != null)
            {
                Type = GalleryNavigationViewButtonTypeEnum.Space;
                Space = space;
            }
            else if (team != null)
            { 
                Type = GalleryNavigationViewButtonTypeEnum.Team;
                Team = team;
            }
            else
            {
                Type = GalleryNavigationViewButtonTypeEnum.YourFiles;
            }
        }

        /*
         * Equality Operators
        */
        public static bool operator ==(GalleryNavigationViewButtonInfo obj1, GalleryNavigationViewButtonInfo obj2)
        {
            // Two null references are equal and a null compares unequal to any instance, so the
            // operator never calls Equals on null.
            if (ReferenceEquals(obj1, null))
                return ReferenceEquals(obj2, null);

            return obj1.Equals(obj2);
        }

        public static bool operator !=(GalleryNavigationViewButtonInfo obj1, GalleryNavigationViewButtonInfo obj2)
        {
            return !(obj1 == obj2);
        }

        public bool Equals(GalleryNavigationViewButtonInfo other)
        {
            if (ReferenceEquals(this, other)) return true;
            if (other is null) return false;

            // The null-conditional reads make two null teams (or spaces) compare as equal IDs. A
            // null team never equals a non-null one.
            return 
                Type == other.Type && Team?.TeamID == other.Team?.TeamID && Space?.SpaceID == other.Space?.SpaceID;
        }

        public override bool Equals(object other)
        {
            return Equals(other as GalleryNavigationViewButtonInfo);
        }

        public override int GetHashCode()
        {
            // Sums the same parts that Equals compares, with zero for an absent team or space, so
            // equal entries get equal hashes.
            return Type.GetHashCode() + (Team != null ? Team.TeamID.GetHashCode() : 0) + (Space != null ? Space.SpaceID.GetHashCode() : 0);
        }
    }
}
