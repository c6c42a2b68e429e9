/*
 * Skill whose setInfo writes Lv×3 into both the attack bonus and the damage reduction figures of
 * Info.
 */
using System;
public class Skill_GongYuFang : BaseSkill
{ 
public Skill_GongYuFang()
{
Name = "攻与防";
Id = 29;

Type = -1;
Info = "攻击伤害30%概率增加3点，被攻击时30%概率减少3点伤害";
}

public override void setInfo()
{
Info = "攻击伤害30%概率增加"+(Lv*3)+"点，被攻击时30%概率减少"+(Lv*3)+"点伤害";
}
}
