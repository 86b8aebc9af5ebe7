using TMPro;
using UnityEngine;

/// <summary>
/// One row of the race result table: place, racer name and rank change.
/// </summary>
public sealed class CarTableRow : MonoBehaviour
{
    [SerializeField] private TextMeshProUGUI placeLabel;
    [SerializeField] private TextMeshProUGUI nameLabel;
    [SerializeField] private TextMeshProUGUI rankDeltaLabel;
    [SerializeField] private GameObject divider;

    private int place;

    public int Place
    {
        get => place;
        set
        {
            place = value;
            placeLabel.text = value.ToString();
        }
    }

    public bool IsPlayer { get; set; }

    public void SetName(string name)
    {
        nameLabel.text = name;
    }

    /// <summary>
    /// A gain shows with a plus sign, e.g. "+12"; a loss as "-5".
    /// </summary>
    public void SetRankDelta(int delta)
    {
        rankDeltaLabel.text = delta > 0 ? "+" + delta : delta.ToString();
    }

    public void SetDividerActive(bool active)
    {
        divider.SetActive(active);
    }
}
