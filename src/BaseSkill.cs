/*
 * Base for skill descriptors: subclasses set their fields in their constructors and override
 * setInfo to rebuild Info from Lv.
 */
using UnityEngine;

public class BaseSkill
{
    public string Name;
    public int Id = 0;
    public int Type = 0;
    public string Info;
    public int MaxLv = 999;
    public int Lv = 1;
    public BaseMan Owner;

    public virtual void setInfo(BaseMan tMan)
    {

    }

    public virtual void setInfo()
    {


    }

    public BaseSkill Clone()
    {
        // MemberwiseClone keeps the runtime subclass and shallow-copies every field, Owner
        // included.
        BaseSkill skill = this.MemberwiseClone() as BaseSkill;
        skill.Name = this.Name;
        skill.Id = this.Id;
        skill.Type = this.Type;
        skill.Info = this.Info;
        skill.MaxLv = this.MaxLv;
        skill.Lv = this.Lv;
        return skill;

    }

}
