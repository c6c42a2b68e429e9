/*
 * Holds one fighter's stats and skill list; Clone builds a separate copy, so changing the copy's
 * stats or the Skills list does not change the source.
 */
using System.Collections.Generic;
using UnityEngine;

public class BaseMan
{
    public string Name;
    public int Id = 0;
    public string Info;
    public int Lv = 1;
    public int HpMax = 900;
    public int Hp = 900;
    public int Power = 9;
    public double Attack_CD = 0.1d;
    public int Crt = 0;
    public int Evd = 0;
    public int Energy = 0;
    public int Hurt = 0;
    public int Where = 0;
    public bool isLive = true;
    public bool isPlayerMan = false;

    public List<BaseSkill> Skills = new List<BaseSkill>();

    public BaseMan Clone()
    {
        BaseMan man = new BaseMan();
        man.Name = this.Name;
        man.Id = this.Id;
        man.Info = this.Info;
        man.Lv = this.Lv;
        man.HpMax = this.HpMax;
        man.Hp = this.Hp;
        man.Power = this.Power;
        man.Attack_CD = this.Attack_CD;
        man.Crt = this.Crt;
        man.Evd = this.Evd;
        man.Energy = this.Energy;
        man.Hurt = this.Hurt;
        man.Where = this.Where;
        man.isLive = this.isLive;
        man.isPlayerMan = this.isPlayerMan;
        // Null entries are skipped, so the copy's Skills can be shorter than the source's. Each
        // skill goes through BaseSkill.Clone, and since that does not reset Owner, every copied
        // skill's Owner still points where the original's did.
        for (int x = 0; x < this.Skills.Count; x++)
        {
            if (this.Skills[x] != null)
            {
                man.Skills.Add(this.Skills[x].Clone());
            }
        }
        return man;
    }

    

}
