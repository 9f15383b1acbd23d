/*
 * Returns the doubled-up beam's equation pictures by reading them from ResourceManager under keys
 * that repeat each property's own name. Each read decodes a new Bitmap, and a key with no embedded
 * PNG gives null.
 */
using System.Drawing;

namespace SOLLAVO.Properties
{
	/// <summary>
	/// The pictures of the doubled-up beam's stress-ratio equations, by load type: AC, outrigger
	/// (belt) and N.
	/// </summary>
	public static partial class Resources
	{
		/// <summary>
		/// Each getter reads SOLLAVO.Images.&lt;key&gt;.png, so renaming a key also needs the
		/// embedded file renamed, or the getter returns null.
		/// </summary>
		public static Bitmap DUBF_stress_ratio_AC
		{
			get { return (Bitmap)ResourceManager.GetObject("DUBF_stress_ratio_AC"); }
		}

		/// <summary>
		/// Only this picture's key ends in "outriggerbelt"; the FR_max, FR_perim and
		/// combined_result outrigger keys end in "outrigger".
		/// </summary>
		public static Bitmap DUBF_stress_ratio_outriggerbelt
		{
			get { return (Bitmap)ResourceManager.GetObject("DUBF_stress_ratio_outriggerbelt"); }
		}

		/// <summary>
		/// The double underscore before N is part of the key, while the FR_max, FR_perim and
		/// combined_result N keys have a single one.
		/// </summary>
		public static Bitmap DUBF_stress_ratio__N_
		{
			get { return (Bitmap)ResourceManager.GetObject("DUBF_stress_ratio__N_"); }
		}

		public static Bitmap DUBF_FR_max_AC
		{
			get { return (Bitmap)ResourceManager.GetObject("DUBF_FR_max_AC"); }
		}

		public static Bitmap DUBF_FR_max_outrigger
		{
			get { return (Bitmap)ResourceManager.GetObject("DUBF_FR_max_outrigger"); }
		}

		public static Bitmap DUBF_FR_max_N_
		{
			get { return (Bitmap)ResourceManager.GetObject("DUBF_FR_max_N_"); }
		}

		public static Bitmap DUBF_FR_perim_AC
		{
			get { return (Bitmap)ResourceManager.GetObject("DUBF_FR_perim_AC"); }
		}

		public static Bitmap DUBF_FR_perim_outrigger
		{
			get { return (Bitmap)ResourceManager.GetObject("DUBF_FR_perim_outrigger"); }
		}

		public static Bitmap DUBF_FR_perim_N_
		{
			get { return (Bitmap)ResourceManager.GetObject("DUBF_FR_perim_N_"); }
		}

		public static Bitmap DUBF_FR_diag
		{
			get { return (Bitmap)ResourceManager.GetObject("DUBF_FR_diag"); }
		}

		public static Bitmap DUBF_combined_result_AC
		{
			get { return (Bitmap)ResourceManager.GetObject("DUBF_combined_result_AC"); }
		}

		public static Bitmap DUBF_combined_result_outrigger
		{
			get { return (Bitmap)ResourceManager.GetObject("DUBF_combined_result_outrigger"); }
		}

		public static Bitmap DUBF_combined_result_N_
		{
			get { return (Bitmap)ResourceManager.GetObject("DUBF_combined_result_N_"); }
		}
	}
}
