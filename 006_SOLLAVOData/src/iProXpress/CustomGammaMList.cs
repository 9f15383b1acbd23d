using System.Collections.Generic;

namespace iProXpress.Data
{
	public class CustomGammaMList : List<CustomGammaM>
	{
	}
}
