/*
 * Event handlers for an avatar editing form. The two combo handlers turn the chosen index into a
 * one-character code ("0"–"9", then "a"–"e") and store it in one of six per-part colour or scale
 * fields, picked by cbParts. Restore copies oldavatar and olddataAv back and re-reads the twelve
 * characters after the first colon into those same fields. Each of these handlers sets the shared
 * firsttime field (2 after a combo change, 0 on restore or on switching to tab index 1) and then
 * repaints tabEdit. The mouse handlers swap embedded bitmaps on the buttons: the "2" image on
 * press, and the "1" image on release or leave.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using System.Drawing;

namespace SAPARiLauncher
{
	public partial class ChangeAvatar : Form
	{

		/// <summary>
		/// Returns true only for a non-empty string in which every character passes Char.IsDigit,
		/// for example "123" gives true while "12a", "" and null give false. Char.IsDigit accepts
		/// any Unicode decimal digit, not just ASCII 0–9.
		/// </summary>
		public bool IsNumber(string s)//is it a number or string?
		{
			// Starts true so the AND in the loop leaves it true only if every character is a
			// digit. The loop runs to the end even after a non-digit, but once false the result
			// cannot turn true again.
			bool isNumber = true;
			// With a null argument the string.Empty comparison is false rather than throwing, so
			// the null check after it catches that case before ToCharArray is reached.
			if (s == string.Empty || s == null)
			{
				isNumber = false;
			}
			else
			{
				foreach (Char c in s.ToCharArray())
				{
					isNumber = isNumber && Char.IsDigit(c);
				}
			}
			return isNumber;
		}

		/// <summary>
		/// Writes the code for the chosen colour into the field of the part selected in cbParts:
		/// part index 0–5 maps to partColor1–partColor6. For example, colour index 11 with part
		/// index 2 sets partColor3 = "b". If either index is outside its range, such as -1 when
		/// nothing is selected, no field changes, but the flag is still set and the preview is
		/// still repainted.
		/// </summary>
		private void cbColor_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Set to 2 on every colour change, even when no part field is updated.
			firsttime = 2;

			// One row per colour index. The stored character is the index written as a lowercase
			// hex digit, so a new colour past index 14 needs its own row, or it is ignored.
			if (cbColor.SelectedIndex == 0) { if (cbParts.SelectedIndex == 0) { partColor1 = "0"; }; if (cbParts.SelectedIndex == 1) { partColor2 = "0"; }; if (cbParts.SelectedIndex == 2) { partColor3 = "0"; }; if (cbParts.SelectedIndex == 3) { partColor4 = "0"; }; if (cbParts.SelectedIndex == 4) { partColor5 = "0"; }; if (cbParts.SelectedIndex == 5) { partColor6 = "0"; } }
			if (cbColor.SelectedIndex == 1) { if (cbParts.SelectedIndex == 0) { partColor1 = "1"; }; if (cbParts.SelectedIndex == 1) { partColor2 = "1"; }; if (cbParts.SelectedIndex == 2) { partColor3 = "1"; }; if (cbParts.SelectedIndex == 3) { partColor4 = "1"; }; if (cbParts.SelectedIndex == 4) { partColor5 = "1"; }; if (cbParts.SelectedIndex == 5) { partColor6 = "1"; } }
			if (cbColor.SelectedIndex == 2) { if (cbParts.SelectedIndex == 0) { partColor1 = "2"; }; if (cbParts.SelectedIndex == 1) { partColor2 = "2"; }; if (cbParts.SelectedIndex == 2) { partColor3 = "2"; }; if (cbParts.SelectedIndex == 3) { partColor4 = "2"; }; if (cbParts.SelectedIndex == 4) { partColor5 = "2"; }; if (cbParts.SelectedIndex == 5) { partColor6 = "2"; } }
			if (cbColor.SelectedIndex == 3) { if (cbParts.SelectedIndex == 0) { partColor1 = "3"; }; if (cbParts.SelectedIndex == 1) { partColor2 = "3"; }; if (cbParts.SelectedIndex == 2) { partColor3 = "3"; }; if (cbParts.SelectedIndex == 3) { partColor4 = "3"; }; if (cbParts.SelectedIndex == 4) { partColor5 = "3"; }; if (cbParts.SelectedIndex == 5) { partColor6 = "3"; } }
			if (cbColor.SelectedIndex == 4) { if (cbParts.SelectedIndex == 0) { partColor1 = "4"; }; if (cbParts.SelectedIndex == 1) { partColor2 = "4"; }; if (cbParts.SelectedIndex == 2) { partColor3 = "4"; }; if (cbParts.SelectedIndex == 3) { partColor4 = "4"; }; if (cbParts.SelectedIndex == 4) { partColor5 = "4"; }; if (cbParts.SelectedIndex == 5) { partColor6 = "4"; } }
			if (cbColor.SelectedIndex == 5) { if (cbParts.SelectedIndex == 0) { partColor1 = "5"; }; if (cbParts.SelectedIndex == 1) { partColor2 = "5"; }; if (cbParts.SelectedIndex == 2) { partColor3 = "5"; }; if (cbParts.SelectedIndex == 3) { partColor4 = "5"; }; if (cbParts.SelectedIndex == 4) { partColor5 = "5"; }; if (cbParts.SelectedIndex == 5) { partColor6 = "5"; } }
			if (cbColor.SelectedIndex == 6) { if (cbParts.SelectedIndex == 0) { partColor1 = "6"; }; if (cbParts.SelectedIndex == 1) { partColor2 = "6"; }; if (cbParts.SelectedIndex == 2) { partColor3 = "6"; }; if (cbParts.SelectedIndex == 3) { partColor4 = "6"; }; if (cbParts.SelectedIndex == 4) { partColor5 = "6"; }; if (cbParts.SelectedIndex == 5) { partColor6 = "6"; } }
			if (cbColor.SelectedIndex == 7) { if (cbParts.SelectedIndex == 0) { partColor1 = "7"; }; if (cbParts.SelectedIndex == 1) { partColor2 = "7"; }; if (cbParts.SelectedIndex == 2) { partColor3 = "7"; }; if (cbParts.SelectedIndex == 3) { partColor4 = "7"; }; if (cbParts.SelectedIndex == 4) { partColor5 = "7"; }; if (cbParts.SelectedIndex == 5) { partColor6 = "7"; } }
			if (cbColor.SelectedIndex == 8) { if (cbParts.SelectedIndex == 0) { partColor1 = "8"; }; if (cbParts.SelectedIndex == 1) { partColor2 = "8"; }; if (cbParts.SelectedIndex == 2) { partColor3 = "8"; }; if (cbParts.SelectedIndex == 3) { partColor4 = "8"; }; if (cbParts.SelectedIndex == 4) { partColor5 = "8"; }; if (cbParts.SelectedIndex == 5) { partColor6 = "8"; } }
			if (cbColor.SelectedIndex == 9) { if (cbParts.SelectedIndex == 0) { partColor1 = "9"; }; if (cbParts.SelectedIndex == 1) { partColor2 = "9"; }; if (cbParts.SelectedIndex == 2) { partColor3 = "9"; }; if (cbParts.SelectedIndex == 3) { partColor4 = "9"; }; if (cbParts.SelectedIndex == 4) { partColor5 = "9"; }; if (cbParts.SelectedIndex == 5) { partColor6 = "9"; } }
			// From index 10 the codes become letters: 10 → "a" up to 14 → "e". This keeps each
			// code to one character, which Restore depends on when it reads fixed positions.
			if (cbColor.SelectedIndex == 10) { if (cbParts.SelectedIndex == 0) { partColor1 = "a"; }; if (cbParts.SelectedIndex == 1) { partColor2 = "a"; }; if (cbParts.SelectedIndex == 2) { partColor3 = "a"; }; if (cbParts.SelectedIndex == 3) { partColor4 = "a"; }; if (cbParts.SelectedIndex == 4) { partColor5 = "a"; }; if (cbParts.SelectedIndex == 5) { partColor6 = "a"; } }
			if (cbColor.SelectedIndex == 11) { if (cbParts.SelectedIndex == 0) { partColor1 = "b"; }; if (cbParts.SelectedIndex == 1) { partColor2 = "b"; }; if (cbParts.SelectedIndex == 2) { partColor3 = "b"; }; if (cbParts.SelectedIndex == 3) { partColor4 = "b"; }; if (cbParts.SelectedIndex == 4) { partColor5 = "b"; }; if (cbParts.SelectedIndex == 5) { partColor6 = "b"; } }
			if (cbColor.SelectedIndex == 12) { if (cbParts.SelectedIndex == 0) { partColor1 = "c"; }; if (cbParts.SelectedIndex == 1) { partColor2 = "c"; }; if (cbParts.SelectedIndex == 2) { partColor3 = "c"; }; if (cbParts.SelectedIndex == 3) { partColor4 = "c"; }; if (cbParts.SelectedIndex == 4) { partColor5 = "c"; }; if (cbParts.SelectedIndex == 5) { partColor6 = "c"; } }
			if (cbColor.SelectedIndex == 13) { if (cbParts.SelectedIndex == 0) { partColor1 = "d"; }; if (cbParts.SelectedIndex == 1) { partColor2 = "d"; }; if (cbParts.SelectedIndex == 2) { partColor3 = "d"; }; if (cbParts.SelectedIndex == 3) { partColor4 = "d"; }; if (cbParts.SelectedIndex == 4) { partColor5 = "d"; }; if (cbParts.SelectedIndex == 5) { partColor6 = "d"; } }
			// Index 14 ("e") is the highest colour handled here. Any higher index leaves all
			// partColor fields unchanged.
			if (cbColor.SelectedIndex == 14) { if (cbParts.SelectedIndex == 0) { partColor1 = "e"; }; if (cbParts.SelectedIndex == 1) { partColor2 = "e"; }; if (cbParts.SelectedIndex == 2) { partColor3 = "e"; }; if (cbParts.SelectedIndex == 3) { partColor4 = "e"; }; if (cbParts.SelectedIndex == 4) { partColor5 = "e"; }; if (cbParts.SelectedIndex == 5) { partColor6 = "e"; } }
			// Refresh repaints the whole tab. The invalidation then queues one more paint
			// of the 300 by 300 preview area at 200,200.
			tabEdit.Refresh();
			tabEdit.Invalidate(new Rectangle(200, 200, 300, 300));
		}

		/// <summary>
		/// Same scheme as the colour handler, but it writes partScale1–partScale6. For example,
		/// scale index 3 with part index 5 sets partScale6 = "3".
		/// </summary>
		private void cbScale_SelectedIndexChanged(object sender, EventArgs e)
		{

			firsttime = 2;

			// One row per scale index, with the index stored as a single lowercase hex character,
			// the same way as the colour codes.
			if (cbScale.SelectedIndex == 0) { if (cbParts.SelectedIndex == 0) { partScale1 = "0"; }; if (cbParts.SelectedIndex == 1) { partScale2 = "0"; }; if (cbParts.SelectedIndex == 2) { partScale3 = "0"; }; if (cbParts.SelectedIndex == 3) { partScale4 = "0"; }; if (cbParts.SelectedIndex == 4) { partScale5 = "0"; }; if (cbParts.SelectedIndex == 5) { partScale6 = "0"; } }
			if (cbScale.SelectedIndex == 1) { if (cbParts.SelectedIndex == 0) { partScale1 = "1"; }; if (cbParts.SelectedIndex == 1) { partScale2 = "1"; }; if (cbParts.SelectedIndex == 2) { partScale3 = "1"; }; if (cbParts.SelectedIndex == 3) { partScale4 = "1"; }; if (cbParts.SelectedIndex == 4) { partScale5 = "1"; }; if (cbParts.SelectedIndex == 5) { partScale6 = "1"; } }
			if (cbScale.SelectedIndex == 2) { if (cbParts.SelectedIndex == 0) { partScale1 = "2"; }; if (cbParts.SelectedIndex == 1) { partScale2 = "2"; }; if (cbParts.SelectedIndex == 2) { partScale3 = "2"; }; if (cbParts.SelectedIndex == 3) { partScale4 = "2"; }; if (cbParts.SelectedIndex == 4) { partScale5 = "2"; }; if (cbParts.SelectedIndex == 5) { partScale6 = "2"; } }
			if (cbScale.SelectedIndex == 3) { if (cbParts.SelectedIndex == 0) { partScale1 = "3"; }; if (cbParts.SelectedIndex == 1) { partScale2 = "3"; }; if (cbParts.SelectedIndex == 2) { partScale3 = "3"; }; if (cbParts.SelectedIndex == 3) { partScale4 = "3"; }; if (cbParts.SelectedIndex == 4) { partScale5 = "3"; }; if (cbParts.SelectedIndex == 5) { partScale6 = "3"; } }
			if (cbScale.SelectedIndex == 4) { if (cbParts.SelectedIndex == 0) { partScale1 = "4"; }; if (cbParts.SelectedIndex == 1) { partScale2 = "4"; }; if (cbParts.SelectedIndex == 2) { partScale3 = "4"; }; if (cbParts.SelectedIndex == 3) { partScale4 = "4"; }; if (cbParts.SelectedIndex == 4) { partScale5 = "4"; }; if (cbParts.SelectedIndex == 5) { partScale6 = "4"; } }
			if (cbScale.SelectedIndex == 5) { if (cbParts.SelectedIndex == 0) { partScale1 = "5"; }; if (cbParts.SelectedIndex == 1) { partScale2 = "5"; }; if (cbParts.SelectedIndex == 2) { partScale3 = "5"; }; if (cbParts.SelectedIndex == 3) { partScale4 = "5"; }; if (cbParts.SelectedIndex == 4) { partScale5 = "5"; }; if (cbParts.SelectedIndex == 5) { partScale6 = "5"; } }
			if (cbScale.SelectedIndex == 6) { if (cbParts.SelectedIndex == 0) { partScale1 = "6"; }; if (cbParts.SelectedIndex == 1) { partScale2 = "6"; }; if (cbParts.SelectedIndex == 2) { partScale3 = "6"; }; if (cbParts.SelectedIndex == 3) { partScale4 = "6"; }; if (cbParts.SelectedIndex == 4) { partScale5 = "6"; }; if (cbParts.SelectedIndex == 5) { partScale6 = "6"; } }
			if (cbScale.SelectedIndex == 7) { if (cbParts.SelectedIndex == 0) { partScale1 = "7"; }; if (cbParts.SelectedIndex == 1) { partScale2 = "7"; }; if (cbParts.SelectedIndex == 2) { partScale3 = "7"; }; if (cbParts.SelectedIndex == 3) { partScale4 = "7"; }; if (cbParts.SelectedIndex == 4) { partScale5 = "7"; }; if (cbParts.SelectedIndex == 5) { partScale6 = "7"; } }
			if (cbScale.SelectedIndex == 8) { if (cbParts.SelectedIndex == 0) { partScale1 = "8"; }; if (cbParts.SelectedIndex == 1) { partScale2 = "8"; }; if (cbParts.SelectedIndex == 2) { partScale3 = "8"; }; if (cbParts.SelectedIndex == 3) { partScale4 = "8"; }; if (cbParts.SelectedIndex == 4) { partScale5 = "8"; }; if (cbParts.SelectedIndex == 5) { partScale6 = "8"; } }
			if (cbScale.SelectedIndex == 9) { if (cbParts.SelectedIndex == 0) { partScale1 = "9"; }; if (cbParts.SelectedIndex == 1) { partScale2 = "9"; }; if (cbParts.SelectedIndex == 2) { partScale3 = "9"; }; if (cbParts.SelectedIndex == 3) { partScale4 = "9"; }; if (cbParts.SelectedIndex == 4) { partScale5 = "9"; }; if (cbParts.SelectedIndex == 5) { partScale6 = "9"; } }
			// Letters start at index 10 here as well, so each scale code stays one character long.
			if (cbScale.SelectedIndex == 10) { if (cbParts.SelectedIndex == 0) { partScale1 = "a"; }; if (cbParts.SelectedIndex == 1) { partScale2 = "a"; }; if (cbParts.SelectedIndex == 2) { partScale3 = "a"; }; if (cbParts.SelectedIndex == 3) { partScale4 = "a"; }; if (cbParts.SelectedIndex == 4) { partScale5 = "a"; }; if (cbParts.SelectedIndex == 5) { partScale6 = "a"; } }
			if (cbScale.SelectedIndex == 11) { if (cbParts.SelectedIndex == 0) { partScale1 = "b"; }; if (cbParts.SelectedIndex == 1) { partScale2 = "b"; }; if (cbParts.SelectedIndex == 2) { partScale3 = "b"; }; if (cbParts.SelectedIndex == 3) { partScale4 = "b"; }; if (cbParts.SelectedIndex == 4) { partScale5 = "b"; }; if (cbParts.SelectedIndex == 5) { partScale6 = "b"; } }
			if (cbScale.SelectedIndex == 12) { if (cbParts.SelectedIndex == 0) { partScale1 = "c"; }; if (cbParts.SelectedIndex == 1) { partScale2 = "c"; }; if (cbParts.SelectedIndex == 2) { partScale3 = "c"; }; if (cbParts.SelectedIndex == 3) { partScale4 = "c"; }; if (cbParts.SelectedIndex == 4) { partScale5 = "c"; }; if (cbParts.SelectedIndex == 5) { partScale6 = "c"; } }
			if (cbScale.SelectedIndex == 13) { if (cbParts.SelectedIndex == 0) { partScale1 = "d"; }; if (cbParts.SelectedIndex == 1) { partScale2 = "d"; }; if (cbParts.SelectedIndex == 2) { partScale3 = "d"; }; if (cbParts.SelectedIndex == 3) { partScale4 = "d"; }; if (cbParts.SelectedIndex == 4) { partScale5 = "d"; }; if (cbParts.SelectedIndex == 5) { partScale6 = "d"; } }
			if (cbScale.SelectedIndex == 14) { if (cbParts.SelectedIndex == 0) { partScale1 = "e"; }; if (cbParts.SelectedIndex == 1) { partScale2 = "e"; }; if (cbParts.SelectedIndex == 2) { partScale3 = "e"; }; if (cbParts.SelectedIndex == 3) { partScale4 = "e"; }; if (cbParts.SelectedIndex == 4) { partScale5 = "e"; }; if (cbParts.SelectedIndex == 5) { partScale6 = "e"; } }

			// Refresh and then an invalidation of the preview, the same as for colour changes.
			tabEdit.Refresh();
			tabEdit.Invalidate(new Rectangle(200, 200, 300, 300));
		}


		/// <summary>
		/// Puts back the avatar name and data saved in oldavatar and olddataAv, rebuilds all twelve
		/// part fields from that data, then reselects the avatar in listAvatars and repaints the
		/// preview.
		/// </summary>
		private void btnRestore_Click(object sender, EventArgs e) //Oldavatar
		{
			// Restore sets the flag to 0, whereas the combo handlers set it to 2.
			firsttime = 0;
			avatar = oldavatar;
			// The old values are assigned by reference. Nothing in this handler writes to
			// oldavatar or olddataAv.
			dataAv = olddataAv;
			// The data needs twelve slots after the first colon. Shorter data falls back to "0"
			// for every colour and scale.
			if (dataAv.Length >= dataAv.IndexOf(":") + 13)
			{
				// If there is no colon, IndexOf gives -1: the length test then needs 12
				// characters, and the fields are read from the very start of the string.
				int dataStart = dataAv.IndexOf(":");
				// Characters alternate colour then scale for each part. For example, with
				// "x:0123456789ab" the colon is at 1, so partColor1 = "0", partScale1 = "1", and
				// so on up to partColor6 = "a", partScale6 = "b".
				partColor1 = dataAv.Substring(dataStart + 1, 1); partScale1 = dataAv.Substring(dataStart + 2, 1);
				partColor2 = dataAv.Substring(dataStart + 3, 1); partScale2 = dataAv.Substring(dataStart + 4, 1);
				partColor3 = dataAv.Substring(dataStart + 5, 1); partScale3 = dataAv.Substring(dataStart + 6, 1);
				partColor4 = dataAv.Substring(dataStart + 7, 1); partScale4 = dataAv.Substring(dataStart + 8, 1);
				partColor5 = dataAv.Substring(dataStart + 9, 1); partScale5 = dataAv.Substring(dataStart + 10, 1);
				partColor6 = dataAv.Substring(dataStart + 11, 1); partScale6 = dataAv.Substring(dataStart + 12, 1);
			}
			else
			{
				// Every part falls back to code "0" for both colour and scale when the data is too
				// short.
				partColor1 = "0"; partScale1 = "0";
				partColor2 = "0"; partScale2 = "0";
				partColor3 = "0"; partScale3 = "0";
				partColor4 = "0"; partScale4 = "0";
				partColor5 = "0"; partScale5 = "0";
				partColor6 = "0"; partScale6 = "0";
			}

			// FindItemWithText returns the first item whose text starts with avatar, so avatar
			// must match the start of an item in listAvatars for Selected to be set.
			listAvatars.FindItemWithText(avatar).Selected = true;
			listAvatars.Focus(); //Scroll to selected
			listAvatars.SelectedItems[0].EnsureVisible(); //Makes sure selected item is visible
			// Repaints only after all twelve fields are set, so the preview reflects the restored
			// data rather than a mix of old and new values.
			tabEdit.Refresh();
			tabEdit.Invalidate(new Rectangle(200, 200, 300, 300));
		}

		/// <summary>
		/// Shows the import form as a modal dialog owned by this form. The using block disposes it
		/// once the dialog closes, and its result is not read here.
		/// </summary>
		private void btnImport_Click(object sender, EventArgs e)
		{
			using (ImportAvatar importAvatar = new ImportAvatar())
			{
				importAvatar.ShowDialog(this);
			}
		}

		/// <summary>
		/// Closes the form without copying any edited part fields back to oldavatar or olddataAv in
		/// this handler.
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Tab index 1 resets the flag to 0 and repaints the preview. Any other tab reselects the
		/// current avatar in listAvatars and scrolls to it, using the same three steps as Restore.
		/// </summary>
		private void tabsAvatar_SelectedIndexChanged(object sender, EventArgs e)
		{

			// The repaint steps match the combo handlers: a full Refresh, then an invalidation of
			// the 300 by 300 area at 200,200.
			if (tabsAvatar.SelectedIndex == 1)
			{
				firsttime = 0;
				tabEdit.Refresh();
				tabEdit.Invalidate(new Rectangle(200, 200, 300, 300));
			}
			else { listAvatars.FindItemWithText(avatar).Selected = true; listAvatars.Focus(); listAvatars.SelectedItems[0].EnsureVisible(); } //Makes sure selected item is visible
		}

	

	//Button image handling
	private void btnImport_MouseDown(object sender, MouseEventArgs e)
		{
			// Shows the pressed image while the mouse button is down. The resource name is the
			// default namespace plus the folder plus the file name, and it must match the embedded
			// resource exactly, or no stream is found.
			btnImport.Image = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("SAPARiLauncher.bmp.IMPORT2.bmp"));
		}

		private void btnImport_MouseUp(object sender, MouseEventArgs e)
		{
			// Releasing the mouse button puts the normal image back.
			btnImport.Image = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("SAPARiLauncher.bmp.IMPORT1.bmp"));
		}

		private void btnSave_MouseDown(object sender, MouseEventArgs e)
		{
			btnSave.Image = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("SAPARiLauncher.bmp.SAVE2.bmp"));
		}

		private void btnSave_MouseUp(object sender, MouseEventArgs e)
		{
			// Loads a fresh Image from the assembly on each event, rather than reusing a cached
			// one.
			btnSave.Image = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("SAPARiLauncher.bmp.SAVE1.bmp"));
		}

		private void btnSave_MouseLeave(object sender, EventArgs e)
		{
			// Leave also restores the normal image, so dragging off the button while it is pressed
			// does not leave the pressed image showing.
			btnSave.Image = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("SAPARiLauncher.bmp.SAVE1.bmp"));
		}

		private void btnRestore_MouseDown(object sender, MouseEventArgs e)
		{
			// Pressed image for Restore. The Click handler above does the actual work.
			btnRestore.Image = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("SAPARiLauncher.bmp.RESTORE2.bmp"));
		}

		private void btnRestore_MouseUp(object sender, MouseEventArgs e)
		{
			// Normal image again after release.
			btnRestore.Image = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("SAPARiLauncher.bmp.RESTORE1.bmp"));
		}

		private void btnRestore_MouseLeave(object sender, EventArgs e)
		{
			// Same reset on leave as for the Save button.
			btnRestore.Image = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("SAPARiLauncher.bmp.RESTORE1.bmp"));
		}

		private void btnImport_MouseLeave(object sender, EventArgs e)
		{
			// Leave handler for Import, matching its MouseUp, so the pressed bitmap cannot stay on
			// screen after the pointer exits.
			btnImport.Image = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("SAPARiLauncher.bmp.IMPORT1.bmp"));
		}

		private void btnCancel_MouseDown(object sender, MouseEventArgs e)
		{
			// Pressed image for Cancel. The Click handler closes the form.
			btnCancel.Image = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("SAPARiLauncher.bmp.CANCEL2.bmp"));
		}

		private void btnCancel_MouseUp(object sender, MouseEventArgs e)
		{
			// Normal image after release.
			btnCancel.Image = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("SAPARiLauncher.bmp.CANCEL1.bmp"));
		}

		private void btnCancel_MouseLeave(object sender, EventArgs e)
		{
			// Normal image when the pointer leaves, completing the same press, release and leave
			// trio used by every image button in this file.
			btnCancel.Image = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("SAPARiLauncher.bmp.CANCEL1.bmp"));
		}
	}
}
