// Stand-in for the prompter of the vellaTo host's COM server: it keeps the groups and parameters
// it is given and, with nobody to prompt, shows back the values of the parameters unchanged.
using System;
using System.Collections.Generic;

namespace Interop.vellaTo.Stubs
{
	public sealed class PBPrompter : IPBPrompter
	{
		private readonly List<KeyValuePair<string, bool>> m_groups = new List<KeyValuePair<string, bool>> ();
		private readonly List<(string Id, object Value, object Description)> m_params = new List<(string Id, object Value, object Description)> ();

		public void AddGroup (string a_name, bool a_b_is_folded = false)
		{
			m_groups.Add (new KeyValuePair<string, bool> (a_name, a_b_is_folded));
		}

		public void AddParam (string a_id, object a_value, object a_description)
		{
			m_params.Add ((a_id, a_value, a_description));
		}

		public object Show (ref bool a_p_b_next, object a_text, object a_title)
		{
			return m_params.ConvertAll (param => param.Value).ToArray ();
		}

		public int PromptParameter (string a_id, ref bool a_p_b_next, ref object a_p_vt_value, string a_text = "", string a_title = "")
		{
			throw new NotImplementedException ();
		}

		public void Clear ()
		{
			throw new NotImplementedException ();
		}
	}
}
