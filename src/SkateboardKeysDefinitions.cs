/*
 * Holds string IDs entered in the Unity inspector: localization keys for a rating dialog and
 * leaderboard IDs for three stores. The rating properties turn their keys into text through
 * Language.Get, while both leaderboard getters hand back the Google Play IDs as stored.
 */
using System;
using UnityEngine;

/// <summary>
/// Serializable, so a containing Unity object can embed it and the inspector can fill the private
/// fields.
/// </summary>
[Serializable]
public class SkateboardKeysDefinitions
{
    // Rating dialogs
    [SerializeField]
    [Header( "---rating---" )]
    private string RatingTitleLocalizationID = string.Empty;
    [SerializeField]
    private string RatingBodyLocalizationID = string.Empty;

    // Leaderboards
    [SerializeField]
    [Header( "---leaderboards---" )]
    private string GameCenterLeaderboardID_Career = string.Empty;
    [SerializeField]
    private string GameCenterLeaderboardID_BestCombo = string.Empty;
    [SerializeField]
    private string GooglePlayLeaderboardID_Career = string.Empty;
    [SerializeField]
    private string GooglePlayLeaderboardID_BestCombo = string.Empty;
    [SerializeField]
    private string GameCircleLeaderboardID_Career = string.Empty;
    [SerializeField]
    private string GameCircleLeaderboardID_BestCombo = string.Empty;

    // Rating dialogs getters
    public string RatingTitle { get { return Language.Get( RatingTitleLocalizationID ); } }
    public string RatingBody { get { return Language.Get( RatingBodyLocalizationID ); } }

    // Leaderboards getters
    public string GetCareerLeaderboardID()
    {
        return GooglePlayLeaderboardID_Career;

    }

    public string GetBestComboLeaderboardID()
    {
        return GooglePlayLeaderboardID_BestCombo;
    }
}
