/*
 * Skill whose setInfo writes Lv×2 into Info as the attack bonus.
 */
using System;
public class Skill_KenYao : BaseSkill
{ 
public Skill_KenYao()
{
Name = "啃咬";
Id = 29;

Type = 6;
Info = "攻击伤害35%概率增加2点";
}

public override void setInfo()
{
Info = "攻击伤害35%概率增加"+(Lv*2)+"点";
}
}
