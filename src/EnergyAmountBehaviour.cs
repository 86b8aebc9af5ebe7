/*
 * Shows the player car's energy as a smooth bar, a whole-unit bar, a number and one separator per
 * unit of maximum energy. Updates come from car energy events, filtered to the player car.
 * OnEnable replays the current player energy through the same handler, or hides the bar when no
 * player car with energy exists. The number bounces whenever its whole part changes.
 */
using System.Collections.Generic;
using Entitas;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class EnergyAmountBehaviour : MonoBehaviour, IEventListener, IAnyCarEnergyListener
{
    [SerializeField] private Slider energyBar;
    [SerializeField] private Slider energyBarWhole;
    [SerializeField] private TextMeshProUGUI energyAmount;

    [Space]
    [SerializeField] private HorizontalLayoutGroup separatorsLayout;
    [SerializeField] private GameObject separatorPrefab;

    [Space]
    [SerializeField] private Transform energyAmountRoot;

    [Space]
    [SerializeField] private GameObject barRoot;

    [Header("Scale")]
    [SerializeField] private ScaleFeedbackData toScale;
    [SerializeField] private ScaleFeedbackData toNormalScale;

    private BounceTweenScale bounceTweenScale;

    private UiEntity screenEntity;
    private CarEntity carListener;
    /// <summary>
    /// Whole energy shown last; it starts at 0, so the first non-zero reading bounces the number.
    /// </summary>
    private int floorValueTemp;

    private IGroup<CarEntity> playerCarGroup;
    private List<GameObject> separators = new List<GameObject>();

    private void Awake()
    {
        playerCarGroup = Contexts.sharedInstance.car.GetGroup(CarMatcher.AllOf(
            CarMatcher.Car,
            CarMatcher.Player,
            CarMatcher.CarEnergy
        ));

        bounceTweenScale = new BounceTweenScale();
    }

    private void OnEnable()
    {
        // An empty group yields no entity, so the bar is hidden until an energy event arrives.
        if (playerCarGroup.GetSingleEntity() is CarEntity playerEntity)
            OnAnyCarEnergy(playerEntity, playerEntity.carEnergy.amount);
        else
            barRoot.SetActive(false);
    }

    public void CreateListeners(IEntity entity)
    {
        screenEntity = (UiEntity) entity;

        carListener = Contexts.sharedInstance.car.CreateEntity();
        carListener.AddAnyCarEnergyListener(this);
    }

    public void DestroyListeners()
    {
        carListener.Destroy();
    }

    public void OnAnyCarEnergy(CarEntity car, float amount)
    {
        // Energy events arrive for every car; only the player's are shown.
        if (car.isPlayer == false) return;

        barRoot.SetActive(true);
        // Floor, not round: 2.9 energy shows as 2 and fills two whole units.
        int floorValue = Mathf.FloorToInt(amount);
        uint maxAmount = car.car.data.Energy.max;

        energyBar.value = amount;
        energyBar.maxValue = maxAmount;

        energyBarWhole.value = floorValue;
        energyBarWhole.maxValue = maxAmount;

        energyAmount.text = $"{floorValue}";

        if (floorValueTemp != floorValue)
        {
            bounceTweenScale.RunBounceScale(energyAmountRoot, toScale, toNormalScale);
            floorValueTemp = floorValue;
        }

        UpdateEnergySeparators(maxAmount);
    }

    private void UpdateEnergySeparators(uint maxAmount)
    {
        // Spacing is the layout width divided by the max units, e.g. a width of 300 with 5 units
        // gives 60.
        separatorsLayout.spacing = separatorsLayout.GetComponent<RectTransform>().rect.width / maxAmount;

        if (separators.Count == maxAmount)
            return;

        // Adds or removes one separator per pass, removing from the end, until the count equals
        // the maximum.
        while (separators.Count != maxAmount)
        {
            if (separators.Count < maxAmount)
            {
                var separatorGo = Instantiate(separatorPrefab, separatorsLayout.transform);
                separators.Add(separatorGo);
            }
            else
            {
                var separator = separators.LastObject();
                separators.Remove(separator);
                Destroy(separator);
            }
        }
    }
}
