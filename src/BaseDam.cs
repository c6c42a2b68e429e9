/*
 * Holds one hit's amount, a type code and a crit flag; Clone copies all three into a fresh object.
 */
using UnityEngine;

public class BaseDam
{
    public int HowDam = 0; // 伤害

    public int Type = 0; // 伤害类型
    public bool isCrt = false;

    public BaseDam Clone()
    {
        var clone = new BaseDam();
        clone.HowDam = this.HowDam;
        clone.Type = this.Type;
        clone.isCrt = this.isCrt;
        return clone;
    }
}
