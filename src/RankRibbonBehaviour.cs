using System.Text;
using UnityEngine;

public sealed class RankRibbonBehaviour : MonoBehaviour
{
    static readonly int[] romanValues = { 1000, 900, 500, 400, 100, 90, 50, 40, 10, 9, 5, 4, 1 };
    static readonly string[] romanDigits = { "M", "CM", "D", "CD", "C", "XC", "L", "XL", "X", "IX", "V", "IV", "I" };

    /// <summary>
    /// Roman numeral of a league number, e.g. 4 gives "IV"; zero or below gives an empty string.
    /// </summary>
    public static string ToRoman(int number)
    {
        var result = new StringBuilder();
        for (int i = 0; i < romanValues.Length; i++)
        {
            while (number >= romanValues[i])
            {
                result.Append(romanDigits[i]);
                number -= romanValues[i];
            }
        }
        return result.ToString();
    }
}
