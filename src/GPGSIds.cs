/// <summary>
/// Holds one constant leaderboard identifier that other code can refer to by name.
/// </summary>
public static class GPGSIds
{
    public const string leaderboard_topscorer = "YOUR_LEADERBOARD_ID";
} 
