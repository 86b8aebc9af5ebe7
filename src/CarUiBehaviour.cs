/*
 * Drives the health bar, name and level labels above a car from its entity's components.
 * CreateListeners registers on the car and on a fresh game entity and sets enemy defaults. It then
 * replays the current values through the same handlers that later events call. A non-player car's
 * name label is hidden during a wave, or once no countdown runs and no car is still loading.
 */
using Entitas;
using Sirenix.OdinInspector;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class CarUiBehaviour : SerializedMonoBehaviour, IEventListener, ICarAnyPlayerListener, ICarHealthListener,
    ICarAnyNameListener, IAnyTimeToStartGameRemovedListener, ICarLevelListener

{
    [Required, SerializeField] private Image healthBar;
    [Required, SerializeField] private GameObject healthBarRoot;


    [Required, Space, SerializeField] private TextMeshProUGUI nameLabel;


    [Required, Space, SerializeField] private Image levelBack;
    [Required, SerializeField] private TextMeshProUGUI levelLabel;


    private GameContext gameContext;
    private PursuitContext pursuitContext;
    /// <summary>
    /// Cars that have a Name but no Car component yet count as still loading.
    /// </summary>
    private IGroup<CarEntity> loadingCars;


    private CarEntity carEntity;
    private GameEntity gameListener;


    private readonly Color nameColorPlayer = new Color(156/255f,252/255f,23/255f);
    private readonly Color nameColorEnemy = new Color(0.94f, 0.64f, 0.8f);


    private readonly Color levelColorPlayer = new Color(0.3f, 0.85f, 0.2f);
    private readonly Color levelColorEnemy = new Color(0.58f, 0.35f, 0.79f);


    private void Awake()
    {
        gameContext = Contexts.sharedInstance.game;
        pursuitContext = Contexts.sharedInstance.pursuit;
        loadingCars = Contexts.sharedInstance.car.GetGroup(CarMatcher.AllOf(CarMatcher.Name).NoneOf(CarMatcher.Car));
    }


    public void CreateListeners(IEntity entity)
    {
        carEntity = (CarEntity) entity;
        carEntity.AddCarAnyPlayerListener(this);
        carEntity.AddCarHealthListener(this);
        carEntity.AddCarAnyNameListener(this);
        carEntity.AddCarLevelListener(this);


        gameListener = Contexts.sharedInstance.game.CreateEntity();

        gameListener.AddAnyTimeToStartGameRemovedListener(this);

        // Enemy looks are the default. OnAnyPlayer switches to player looks if this car is the
        // player.
        healthBar.sprite = carEntity.car.data.Health.defaultBar;
        // Hidden until the first health value arrives.
        healthBarRoot.SetActive(false);

        nameLabel.color = nameColorEnemy;
        levelBack.color = levelColorEnemy;

        // The handlers are called directly so that state set before the listeners existed still
        // shows.
        if (carEntity.isPlayer)
        {
            OnAnyPlayer(carEntity);
        }

        if (carEntity.hasCarHealth)
        {
            OnCarHealth(carEntity, carEntity.carHealth.amount, carEntity.carHealth.max);
        }

        if (carEntity.hasName)
        {
            OnAnyName(carEntity, carEntity.name.value);
        }

        if (!carEntity.isPlayer)
        {
            // Covers a countdown that ended before this car existed. The null entity argument is
            // never read.
            if (pursuitContext.isWave || !gameContext.hasTimeToStartGame && loadingCars.count == 0)
            {
                OnAnyTimeToStartGameRemoved(null);
            }
        }

        if (carEntity.hasLevel)
        {
            OnLevel(carEntity, carEntity.level.value);
        }
    }


    public void DestroyListeners()
    {
        carEntity.RemoveCarAnyPlayerListener(this);
        carEntity.RemoveCarHealthListener(this);
        carEntity.RemoveCarAnyNameListener(this);
        carEntity.RemoveCarLevelListener(this);

        gameListener.Destroy();
    }


    public void OnAnyPlayer(CarEntity car)
    {
        // Every car that becomes player reaches this handler, so only this car switches looks, and
        // nothing switches them back.
        if (carEntity == car)
        {
            healthBar.sprite = carEntity.car.data.Health.playerBar;
            nameLabel.color = nameColorPlayer;
            levelBack.color = levelColorPlayer;
        }
    }


    public void OnCarHealth(CarEntity car, float amount, float max)
    {
        healthBarRoot.SetActive(true);
        // Example: 30 of 120 fills a quarter of the bar.
        healthBar.fillAmount = amount / max;
    }


    public void OnAnyName(CarEntity entity, string value)
    {
        if (entity == carEntity)
        {
            nameLabel.text = value;
        }
    }


    public void OnAnyTimeToStartGameRemoved(GameEntity entity)
    {
        if (!carEntity.isPlayer)
        {
            // Same condition as in CreateListeners. Player names always stay visible.
            if (pursuitContext.isWave || !gameContext.hasTimeToStartGame && loadingCars.count == 0)
            {
                nameLabel.gameObject.SetActive(false);
            }
        }
    }


    public void OnLevel(CarEntity entity, int value)
    {
        // The D format prints the integer in plain decimal, so 7 shows as "7".
        levelLabel.text = $"{value:D}";
    }
}
