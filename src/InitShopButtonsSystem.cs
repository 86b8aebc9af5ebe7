/*
 * When a shop screen's screen component is set, creates one button entity per active entry in the
 * configured button order, each carrying its shop type, the screen as handler, its button data and
 * the shop-button asset. It then tags the screen with the unique shop screen type, which is what
 * triggers CreateBankCellsSystem to build that tab's cells.
 */
using System.Collections.Generic;

using Entitas;

public sealed class InitShopButtonsSystem : ReactiveSystem<UiEntity> {
    private readonly UiContext uiContext;

    public InitShopButtonsSystem(Contexts contexts, Services services) : base(contexts.ui) {
        uiContext = contexts.ui;
    }

    protected override ICollector<UiEntity> GetTrigger(IContext<UiEntity> context) {
        return context.CreateCollector(UiMatcher.AllOf(UiMatcher.Screen));
    }

    protected override bool Filter(UiEntity entity) {
        return entity.screen.type == ScreenType.Shop;
    }

    protected override void Execute(List<UiEntity> entities) {
        for (int i = 0, n = entities.Count; i < n; i++) {
            var buttonsOrderData = Data.ShopData.buttonsOrder;

            for (int j = 0, m = buttonsOrderData.Length; j < m; j++) {
                var buttonData = Data.ShopData.buttons[buttonsOrderData[j]];
                // Inactive entries create nothing, and the remaining buttons keep their relative
                // order.
                if (buttonData.isActive) {
                    var buttonEntity = uiContext.CreateEntity();
                    buttonEntity.AddShopType(buttonsOrderData[j]);
                    buttonEntity.AddUiHandler(entities[i]);
                    buttonEntity.AddShopButton(buttonData.buttonData);
                    buttonEntity.AddAsset(Data.Assets.screens[entities[i].screen.type].elements[ScreenElementType.ShopButton]);
                }
            }
            entities[i].AddShopType(uiContext.shopScreenType.value);
        }
    }
}
