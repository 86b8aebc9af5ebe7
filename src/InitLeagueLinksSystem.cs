/*
 * Builds the league screen's entities once, at initialization, from the rank data's league chain.
 * For each link of each league it creates a link entity with its value, range and asset, plus a
 * medal entity that points back at that link. Where the link has a reward, it also creates a
 * reward entity tied to both the link data and the link entity. All asset names come from the
 * League screen's element table.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using static DataGenerated;

public sealed class InitLeagueLinksSystem : IInitializeSystem
{
    private readonly LeagueContext leagueContext;

    public InitLeagueLinksSystem(Contexts contexts, Services services)
    {
        this.leagueContext = contexts.league;
    }

    public void Initialize()
    {
        for(int i = 0; i < Data.Rank.leagueChain.Count; i++)
        {
            League league = Data.Rank.leagueChain[i];

            for (int j = 0; j < league.links.Count; j++)
            {
                LeagueLink link = league.links[j];

                LeagueEntity linkEntity = leagueContext.CreateEntity();
                linkEntity.isLeagueLink = true;
                linkEntity.AddLeagueValue(link.actualValue, link.Range);
                string screenElementType = Data.Assets.screens[ScreenType.League].elements[ScreenElementType.LeagueLink];

                // The first link of the first league uses the initial-link asset instead.
                if (i == 0 && j == 0)
                {
                    screenElementType = Data.Assets.screens[ScreenType.League].elements[ScreenElementType.LeagueLinkInitial];
                }

                linkEntity.AddAsset(screenElementType);

                LeagueEntity medalEntity = leagueContext.CreateEntity();
                medalEntity.AddLeagueBorderMedal(linkEntity);

                if(link.IsBorder)
                {
                    // A border medal is locked while the player's rank is below the link's value
                    // and unlocked once it reaches it. For example, rank 90 against value 100 is
                    // locked.
                    var type = Contexts.sharedInstance.meta.rankEntity.integer.value < link.actualValue
                        ? ScreenElementType.LeagueLinkLocked
                        : ScreenElementType.LeagueLinkUnlocked;
                    medalEntity.AddAsset(Data.Assets.screens[ScreenType.League].elements[type]);
                }else{
                    medalEntity.AddAsset(Data.Assets.screens[ScreenType.League].elements[ScreenElementType.LeagueMedalEmpty]);
                }
                
                // Level is the league index plus 2, so the first league's medals get level 2.
                medalEntity.AddBorderLevel(i + 2);

                if (link.reward != RewardAssetType.None)
                {
                    LeagueEntity rewardEntity = leagueContext.CreateEntity();
                    rewardEntity.AddLeagueReward(link, linkEntity);
                    rewardEntity.AddAsset(Data.Assets.leagueRewards[link.reward]);
                }
            }
        }
    }
}
