/*
 * Builds one tech tree's node list from its template and sums point and gold totals over learned
 * nodes. The constructor shares node objects through the caller's dictionary: a tech id already
 * there is reused, otherwise a level-0 node is created and added, so trees that list the same tech
 * share one HeroTechData.
 */
using System.Collections.Generic;

namespace DalneLio.Px
{
    public class HeroTechTreeData
    {
        private HeroTechTreeTemplate _template;
        public List<HeroTechData> Datas = new List<HeroTechData>();

        public HeroTechTreeData(int treeId,ref Dictionary<int,HeroTechData> dataDic)
        {
            _template = SingletonBase<TemplateCenter>.Instance.HeroTechTreeDic[treeId];
            for (int i = 0; i < _template.Techs.Length; i++)
            {
                int techId = _template.Techs[i];
                if (dataDic.ContainsKey(techId))
                {
                    Datas.Add(dataDic[techId]);
                }
                else
                {
                    HeroTechData newData = new HeroTechData(_template.Techs[i],0);
                    Datas.Add(newData);
                    dataDic.Add(techId,newData);
                }
            }
        }

        public string TreeName
        {
            get { return _template.Name; }
        }
        public int TotalPoint
        {
            get
            {
                int point = 0;
                for (int i = 0; i < Datas.Count; i++)
                {
                    // Nodes at level 0 or below are skipped, which also avoids their null
                    // CurrentLevelTemplate; each learned node adds the TotalPoints of its current
                    // level template.
                    if (Datas[i].Level<=0)
                    {
                        continue;
                    }
                    point += Datas[i].CurrentLevelTemplate.TotalPoints;
                }
                return point;

            }
        }

        public int TotalGold
        {
            get
            {
                int point = 0;
                for (int i = 0; i < Datas.Count; i++)
                {
                    if (Datas[i].Level <= 0)
                    {
                        continue;
                    }
                    point += Datas[i].CurrentLevelTemplate.TotalGold;
                }
                return point;
            }
        }
    }
}
