// Stand-in for the Unity engine's Social API, which cannot run here. Calls go to the active
// platform; before one is activated, nobody is signed in.
using System;
using UnityEngine.SocialPlatforms;

namespace UnityEngine {
    public static class Social {
        private static ISocialPlatform active;

        public static ISocialPlatform Active {
            get => active ?? (active = new NoPlatform());
            set => active = value;
        }

        public static ILocalUser localUser => Active.localUser;

        public static void ReportProgress(string achievementID, double progress, Action<bool> callback) {
            Active.ReportProgress(achievementID, progress, callback);
        }

        private class NoPlatform : ISocialPlatform, ILocalUser {
            public ILocalUser localUser => this;
            public bool authenticated => false;

            public void Authenticate(Action<bool> callback) {
                callback(false);
            }

            public void ReportProgress(string achievementID, double progress, Action<bool> callback) {
                callback(false);
            }
        }
    }
}

namespace UnityEngine.SocialPlatforms {
    /// <summary>
    /// Declares only localUser and ReportProgress, unlike Unity's ISocialPlatform, which also has
    /// members such as ReportScore and ShowAchievementsUI.
    /// </summary>
    public interface ISocialPlatform {
        ILocalUser localUser { get; }
        void ReportProgress(string achievementID, double progress, Action<bool> callback);
    }

    public interface ILocalUser {
        bool authenticated { get; }
        void Authenticate(Action<bool> callback);
    }
}
