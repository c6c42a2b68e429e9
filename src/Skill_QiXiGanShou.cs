/*
 * Skill descriptor with Id 36 and Type 3; setInfo appends Lv itself to the text.
 */
using UnityEngine;

public class Skill_QiXiGanShou : BaseSkill
{
    public Skill_QiXiGanShou()
    {
        Name = "气息感受";
        Id = 36;
        Type = 3;
        Info = "每0.7秒，回复等于对方攻击力*1点血量";
    }

    public override void setInfo()
    {
        Info = "每0.7秒，回复等于对方攻击力" + Lv + "点血量";
    }
}
