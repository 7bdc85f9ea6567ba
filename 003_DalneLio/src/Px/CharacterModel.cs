/*
 * Lightweight hero reference holding an id and a rating, with factories for one id, a list of ids,
 * or an id with a rating. The template is fetched from the template center's dictionary by Id on
 * every access, so it always follows the current Id.
 */
using System.Collections.Generic;
namespace DalneLio.Px
{
    public class CharacterModel : ModelBase
    {
        public int Id;
        public int Rating;

        public CharacterModel()
        {

        }

        public CharacterTemplate CharacterTemplate
        {
            get { return SingletonBase<TemplateCenter>.Instance.CharacterTemplateDic[Id]; }
        }

        /// <summary>
        /// 创建一个 此类对象
        /// </summary>
        /// <param name="id">英雄 id</param>
        /// <returns>对象</returns>
        public static CharacterModel Create(int id)
        {
            return new CharacterModel
            {
                Id= id
            };
        }

        /// <summary>
        /// Models made from a list keep Rating at 0, and the result keeps idList's order.
        /// </summary>
        public static List<CharacterModel> Create(IList<int> idList)
        {
            List<CharacterModel> result = new List<CharacterModel>();
            for (int i = 0; i < idList.Count; i++)
            {
                result.Add(new CharacterModel { Id =  idList[i]});
            }
            return result;
        }

        public static CharacterModel Create(int id,int rating)
        {
            return new CharacterModel
            {
                Id = id,
                Rating = rating
            };
        }
    }
}
