// Stand-in for Google Play Games, a sign-in service that is not rebuilt here. Sign-in always
// succeeds; unlocked achievements are remembered in memory and written out.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames {
    public class PlayGamesPlatform : ISocialPlatform, ILocalUser {
        public static PlayGamesPlatform Instance { get; } = new PlayGamesPlatform();
        private readonly List<string> unlocked = new List<string>();

        public ILocalUser localUser => this;
        public bool authenticated { get; private set; }

        // Makes Play Games the active Social platform.
        public static void Activate() {
            Social.Active = Instance;
        }

        public void Authenticate(Action<bool> callback) {
            authenticated = true;
            Console.WriteLine("Play Games: signed in");
            callback(true);
        }

        public void SignOut() {
            authenticated = false;
            Console.WriteLine("Play Games: signed out");
        }

        // Every report is written out, so a report made twice shows twice.
        public void ReportProgress(string achievementID, double progress, Action<bool> callback) {
            if (progress >= 100.0) {
                if (!unlocked.Contains(achievementID)) {
                    unlocked.Add(achievementID);
                }
                Console.WriteLine("Play Games: achievement unlocked " + achievementID);
            }
            callback(true);
        }

        public void ShowAchievementsUI() {
            Console.WriteLine("Play Games achievements: " + string.Join(", ", unlocked));
        }
    }
}
