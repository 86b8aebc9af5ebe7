public sealed partial class CarEntity {

    /// <summary>
    /// Throws when hasWaveNumber is false.
    /// </summary>
    public WaveNumberComponent waveNumber { get { return (WaveNumberComponent)GetComponent(CarComponentsLookup.WaveNumber); } }
    public bool hasWaveNumber { get { return HasComponent(CarComponentsLookup.WaveNumber); } }

    public void AddWaveNumber(int newValue) {
        var index = CarComponentsLookup.WaveNumber;
        // value is written because the pool may return an instance holding a previous wave number.
        var component = (WaveNumberComponent)CreateComponent(index, typeof(WaveNumberComponent));
        component.value = newValue;
        // Throws if a wave number is already attached; ReplaceWaveNumber adds or updates.
        AddComponent(index, component);
    }

    public void ReplaceWaveNumber(int newValue) {
        var index = CarComponentsLookup.WaveNumber;
        var component = (WaveNumberComponent)CreateComponent(index, typeof(WaveNumberComponent));
        component.value = newValue;
        // Adds the component when it is absent, otherwise replaces it and pools the old instance.
        ReplaceComponent(index, component);
    }

    public void RemoveWaveNumber() {
        RemoveComponent(CarComponentsLookup.WaveNumber);
    }
}
