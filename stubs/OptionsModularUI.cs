// Stand-in for the maker's library (GALRARIX.OptionsModularUI), written here from its callers:
// applies a file option (a path) now and on every change.
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using GALRARIX.Options;

namespace GALRARIX.OptionsModularUI
{
	public class FileOptionApplier : IDisposable
	{
		public enum PictureBoxPropertyEnum { ImageLocation }

		public delegate void ApplyDelegate(FileOptionApplier sender, string TheUseFilePath);

		private OptionValue<string> m_oFileOption;
		private ApplyDelegate m_oApply;

		public FileOptionApplier(OptionValue<string> TheFileOption, PictureBox ThePictureBox, PictureBoxPropertyEnum TheProperty) : this(TheFileOption, CreateApplyCallbackForPictureBox(ThePictureBox, TheProperty))
		{
		}

		public FileOptionApplier(OptionValue<string> TheFileOption, ApplyDelegate TheApply)
		{
			m_oFileOption = TheFileOption;
			m_oApply = TheApply;
			m_oFileOption.ValueChanged += m_oFileOption_ValueChanged;
			Apply();
		}

		public static ApplyDelegate CreateApplyCallbackForPictureBox(PictureBox ThePictureBox, PictureBoxPropertyEnum TheProperty)
		{
			return delegate(FileOptionApplier sender, string TheUseFilePath) {
				ThePictureBox.ImageLocation = TheUseFilePath;
			};
		}

		/// <summary>
		/// No file, or a file that is not there, gives "".
		/// </summary>
		private void Apply()
		{
			string sPath = m_oFileOption.Value;
			if (string.IsNullOrEmpty(sPath) || !File.Exists(sPath)) {
				sPath = "";
			}
			m_oApply(this, sPath);
		}

		private void m_oFileOption_ValueChanged(OptionValue<string> sender)
		{
			Apply();
		}

		public void Dispose()
		{
			m_oFileOption.ValueChanged -= m_oFileOption_ValueChanged;
		}
	}

	public class FileOptionApplierList : List<FileOptionApplier>, IDisposable
	{
		public void Dispose()
		{
			foreach (FileOptionApplier oApplier in this) {
				oApplier.Dispose();
			}
			Clear();
		}
	}
}
