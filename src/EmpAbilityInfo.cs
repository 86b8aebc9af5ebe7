using Sirenix.OdinInspector;
using UnityEngine;

/// <summary>
/// EMP stats for one level.
/// </summary>
[CreateAssetMenu(fileName = "emp_info", menuName = "Data/Cards/Ability Info/Emp Info")]
public class EmpAbilityInfo : SerializedScriptableObject {
    public float radius;
    public float cooldown;
}
