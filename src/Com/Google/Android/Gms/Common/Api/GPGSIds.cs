/*
 * Declares C# interfaces that mirror Android Play Games Services Java types and keep their
 * camelCase method names. ResultCallback receives a result constrained to Result, whose getStatus
 * reports the outcome. Stats.loadPlayerStats takes a client and a bool and returns a
 * PendingResult. Stats_LoadPlayerStatsResult extends Result with getPlayerStats, which yields
 * PlayerStats session and spending metrics.
 */
namespace Com.Google.Android.Gms.Common.Api
{
    public interface Result
    {
        global::Com.Google.Android.Gms.Common.Api.Status getStatus();
    }

    public interface ResultCallback<R> where R : global::Com.Google.Android.Gms.Common.Api.Result
    {
        void onResult(R arg_Result_1);
    }
}

namespace Com.Google.Android.Gms.Games.Stats
{
    public interface PlayerStats
    {
        float getAverageSessionLength();

        float getChurnProbability();

        int getDaysSinceLastPlayed();

        int getNumberOfPurchases();

        int getNumberOfSessions();

        float getSessionPercentile();

        float getSpendPercentile();

        float getSpendProbability();

        float getHighSpenderProbability();

        float getTotalSpendNext28Days();
    }

    public interface Stats
    {
        Com.Google.Android.Gms.Common.Api.PendingResult<global::Com.Google.Android.Gms.Games.Stats.Stats_LoadPlayerStatsResultObject> loadPlayerStats(global::Com.Google.Android.Gms.Common.Api.GoogleApiClient arg_GoogleApiClient_1, bool arg_bool_2);
    }

    public interface Stats_LoadPlayerStatsResult : global::Com.Google.Android.Gms.Common.Api.Result
    {
        global::Com.Google.Android.Gms.Games.Stats.PlayerStats getPlayerStats();
    }
}
