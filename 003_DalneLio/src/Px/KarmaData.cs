/*
 * Wraps one karma template. It reports whether every hero the template names is held, and works
 * out the attribute bonus it gives.
 */
using System.Linq;
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;


namespace DalneLio.Px
{
	public class KarmaData
	{
		public bool IsNew;
		public KarmaTemplate Template;
		private bool _isReach;

		public KarmaData(KarmaTemplate template)
		{
			Template = template;
		}

		public List<bool> HaveHeros
		{
			get
			{
                List<bool> haves = new List<bool>();
                for (int i = 0; i < Template.Heros.Count(); i++)
				{
					haves.Add((HeroManagerModel.Instance.GetHeroModelById(Template.Heros[i]).HeroData) != null);
				}
				return haves;
			}
		}

		/// <summary>
		/// Once true, the value stays cached. While it is false, every read rechecks the HeroData
		/// of all member heroes.
		/// </summary>
		public bool IsReach
		{
			get
			{
				if (!_isReach)
				{
					var haveHeros = this.HaveHeros;
					for (int i = 0; i < haveHeros.Count; i++)
					{
						if (!haveHeros[i])
						{
							_isReach = false;
							return _isReach;
						}
					}
					_isReach = true;
				}
				return _isReach;
			}
		}

        /// <summary>
        /// Scales the template's attribute by 1 + AttributeValue, rounded up, and returns only the
        /// change. For example, a real value of 200 with 0.1 becomes 220.
        /// </summary>
        public AttributeData HandlerKarmaData(AttributeData oldData)
        {
            AttributeData newData = oldData.Clone();
            newData.SetValue((PropertyType)Template.AttributeType,(int)UnityEngine.Mathf.Ceil((float)(newData.GetRealValue((PropertyType)Template.AttributeType)*(1+Template.AttributeValue))));
            return newData - oldData;
        }

		/// <summary>
		/// Two entries are equal when their templates share a Name.
		/// </summary>
		public override bool Equals(object obj)
		{
			KarmaData ka = obj as KarmaData;
			return ka != null && ka.Template.Name == this.Template.Name;
		}
	}
}
