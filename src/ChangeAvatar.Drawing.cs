/*
 * Draws a preview of the avatar being edited and keeps the part-picker list in step with it.
 * DrawAvtrEdit receives a paint event and a TypeAvatar value and handles two types. For each, it
 * creates six white brushes and replaces them with a preset chosen by the avatar file name. It
 * then lets the codes partColor1 to partColor6 override those brushes, and sizes six boxes from
 * partScale1 to partScale6 before drawing one shape per part. It shares the fields firsttime,
 * lastpartselected, cbParts, avatar, pathworld and ColorAvatar with the rest of the form. The part
 * list is rebuilt only while firsttime is 0, and the method sets it to 1 before it returns.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Compression;

namespace SAPARiLauncher
{
    public partial class ChangeAvatar : Form
    {
        /// <summary>
        /// Reads the avatar name and the scale and colour codes from fields, not from its
        /// arguments, so a change to any of them shows only when the form paints again and this
        /// method runs. A TypeAvatar value other than HeadBodyArmsLegs or WingBodyArmsLegs draws
        /// nothing and only sets firsttime. Every coordinate used below is in pixels on the surface
        /// behind e.Graphics.
        /// </summary>
        private void DrawAvtrEdit(PaintEventArgs e, TypeAvatar type, string avdata)
        {
            // red, g and b all hold 255, and Color.FromArgb with three arguments gives an opaque
            // colour, so every starting brush below is opaque white. A part stays white when
            // neither a preset file name nor a colour code applies to it.
            int red = 255;
            int g = 255;
            int b = 255;
            // One outline pen with RGB (30, 30, 30) is shared by every part in both branches, so
            // changing it changes the border of every shape in the preview.
            Pen penDefine = new Pen(Color.FromArgb(30, 30, 30));

            // The TypeAvatar value picks both the names listed in cbParts and the shapes drawn.
            // The head branch draws six ellipses. The wing branch draws a rectangle for its first
            // part and ellipses for the other five.
            if (type == TypeAvatar.HeadBodyArmsLegs)
            {
                // The list is filled only while firsttime is 0. Without this check every repaint
                // would clear the items and reassign SelectedIndex, replacing whatever part the
                // user has picked since.
                if (firsttime == 0)
                {
                    // Clearing first stops names from the other avatar type from staying in the
                    // list, since the two types use a different first entry.
                    cbParts.Items.Clear();
                    // The six names go in as head, body, left arm, right arm, left leg and right
                    // leg. This is the same order in which partScale1 to partScale6 and partColor1
                    // to partColor6 are applied to parts below, so index i in the list lines up
                    // with field number i + 1.
                    cbParts.Items.Add("Head");
                    cbParts.Items.Add("Body");
                    cbParts.Items.Add("Left Arm");
                    cbParts.Items.Add("Right Arm");
                    cbParts.Items.Add("Left Leg");
                    cbParts.Items.Add("Right Leg");

                    // Restores the earlier choice only when it is a valid index. With six items
                    // the highest index is 5, so a lastpartselected of 0 to 5 is kept and 6 or
                    // more goes to the else branch. A value of -1 also passes this test, and in
                    // WinForms it leaves no item selected.
                    if (cbParts.Items.Count - 1 >= lastpartselected)
                    {
                        // Setting SelectedIndex selects the item at that position, so after a
                        // rebuild the highlighted part is the one last recorded in
                        // lastpartselected.
                        cbParts.SelectedIndex = lastpartselected;
                    }
                    else
                    {
                        // Resets the field as well as the control so the two agree, and a later
                        // rebuild does not meet the same out-of-range value again.
                        lastpartselected = 0;
                        cbParts.SelectedIndex = lastpartselected;
                    }
                }

                // Each part gets its own brush so that a preset or a colour code can replace one
                // part's fill without touching the other five.
                Brush headColor = new SolidBrush(Color.FromArgb(red, g, b));
                Brush bodyColor = new SolidBrush(Color.FromArgb(red, g, b));
                Brush leftColor = new SolidBrush(Color.FromArgb(red, g, b));
                Brush rightColor = new SolidBrush(Color.FromArgb(red, g, b));
                Brush legLeftColor = new SolidBrush(Color.FromArgb(red, g, b));
                Brush legRightColor = new SolidBrush(Color.FromArgb(red, g, b));

                // Presets are matched by exact, case-sensitive comparison of avatar with a file
                // name. The names all differ, so at most one of these tests matches, and a name
                // not listed keeps all six parts white. Every preset assigns its brushes in the
                // order head, body, left arm, right arm, left leg, right leg.
                if (avatar == "01cat.wrl") { headColor = new SolidBrush(Color.FromArgb(222, 121, 123)); bodyColor = new SolidBrush(Color.FromArgb(222, 121, 123)); leftColor = new SolidBrush(Color.FromArgb(222, 121, 123)); rightColor = new SolidBrush(Color.FromArgb(222, 121, 123)); legLeftColor = new SolidBrush(Color.FromArgb(222, 121, 123)); legRightColor = new SolidBrush(Color.FromArgb(222, 121, 123)); }
                // A preset that repeats one RGB value in all six assignments paints the whole
                // figure in a single colour before any colour code is applied.
                if (avatar == "02dog.wrl") { headColor = new SolidBrush(Color.FromArgb(214, 186, 33)); bodyColor = new SolidBrush(Color.FromArgb(214, 186, 33)); leftColor = new SolidBrush(Color.FromArgb(214, 186, 33)); rightColor = new SolidBrush(Color.FromArgb(214, 186, 33)); legLeftColor = new SolidBrush(Color.FromArgb(214, 186, 33)); legRightColor = new SolidBrush(Color.FromArgb(214, 186, 33)); }
                if (avatar == "03usagi.wrl") { headColor = new SolidBrush(Color.FromArgb(165, 243, 247)); bodyColor = new SolidBrush(Color.FromArgb(165, 243, 247)); leftColor = new SolidBrush(Color.FromArgb(165, 243, 247)); rightColor = new SolidBrush(Color.FromArgb(165, 243, 247)); legLeftColor = new SolidBrush(Color.FromArgb(165, 243, 247)); legRightColor = new SolidBrush(Color.FromArgb(165, 243, 247)); }
                if (avatar == "04risu.wrl") { headColor = new SolidBrush(Color.FromArgb(247, 235, 173)); bodyColor = new SolidBrush(Color.FromArgb(247, 235, 173)); leftColor = new SolidBrush(Color.FromArgb(247, 235, 173)); rightColor = new SolidBrush(Color.FromArgb(247, 235, 173)); legLeftColor = new SolidBrush(Color.FromArgb(247, 235, 173)); legRightColor = new SolidBrush(Color.FromArgb(247, 235, 173)); }
                if (avatar == "05nezu.wrl") { headColor = new SolidBrush(Color.FromArgb(247, 243, 247)); bodyColor = new SolidBrush(Color.FromArgb(247, 243, 247)); leftColor = new SolidBrush(Color.FromArgb(247, 243, 247)); rightColor = new SolidBrush(Color.FromArgb(247, 243, 247)); legLeftColor = new SolidBrush(Color.FromArgb(247, 243, 247)); legRightColor = new SolidBrush(Color.FromArgb(247, 243, 247)); }
                if (avatar == "06ara.wrl") { headColor = new SolidBrush(Color.FromArgb(239, 227, 249)); bodyColor = new SolidBrush(Color.FromArgb(239, 227, 249)); leftColor = new SolidBrush(Color.FromArgb(239, 227, 249)); rightColor = new SolidBrush(Color.FromArgb(239, 227, 249)); legLeftColor = new SolidBrush(Color.FromArgb(239, 227, 249)); legRightColor = new SolidBrush(Color.FromArgb(239, 227, 249)); }
                if (avatar == "07tanu.wrl") { headColor = new SolidBrush(Color.FromArgb(214, 178, 49)); bodyColor = new SolidBrush(Color.FromArgb(214, 178, 49)); leftColor = new SolidBrush(Color.FromArgb(214, 178, 49)); rightColor = new SolidBrush(Color.FromArgb(214, 178, 49)); legLeftColor = new SolidBrush(Color.FromArgb(214, 178, 49)); legRightColor = new SolidBrush(Color.FromArgb(214, 178, 49)); }
                // Here the two legs get (222, 211, 33) while the other four parts share a
                // different value, so presets are not always one colour.
                if (avatar == "08peng.wrl") { headColor = new SolidBrush(Color.FromArgb(33, 130, 173)); bodyColor = new SolidBrush(Color.FromArgb(33, 130, 173)); leftColor = new SolidBrush(Color.FromArgb(33, 130, 173)); rightColor = new SolidBrush(Color.FromArgb(33, 130, 173)); legLeftColor = new SolidBrush(Color.FromArgb(222, 211, 33)); legRightColor = new SolidBrush(Color.FromArgb(222, 211, 33)); }
                if (avatar == "09saru.wrl") { headColor = new SolidBrush(Color.FromArgb(156, 81, 41)); bodyColor = new SolidBrush(Color.FromArgb(156, 81, 41)); leftColor = new SolidBrush(Color.FromArgb(156, 81, 41)); rightColor = new SolidBrush(Color.FromArgb(156, 81, 41)); legLeftColor = new SolidBrush(Color.FromArgb(156, 81, 41)); legRightColor = new SolidBrush(Color.FromArgb(156, 81, 41)); }
                if (avatar == "10saruoya.wrl") { headColor = new SolidBrush(Color.FromArgb(148, 65, 33)); bodyColor = new SolidBrush(Color.FromArgb(148, 65, 33)); leftColor = new SolidBrush(Color.FromArgb(148, 65, 33)); rightColor = new SolidBrush(Color.FromArgb(148, 65, 33)); legLeftColor = new SolidBrush(Color.FromArgb(148, 65, 33)); legRightColor = new SolidBrush(Color.FromArgb(148, 65, 33)); }
                // This preset gives the head, body and arms three distinct values and reuses the
                // body value for both legs. Anyone adding a preset must assign all six brushes,
                // because a brush left out keeps the white it was created with.
                if (avatar == "11boy.wrl") { headColor = new SolidBrush(Color.FromArgb(173, 65, 24)); bodyColor = new SolidBrush(Color.FromArgb(239, 243, 41)); leftColor = new SolidBrush(Color.FromArgb(247, 195, 165)); rightColor = new SolidBrush(Color.FromArgb(247, 195, 165)); legLeftColor = new SolidBrush(Color.FromArgb(239, 243, 41)); legRightColor = new SolidBrush(Color.FromArgb(239, 243, 41)); }
                if (avatar == "12girl.wrl") { headColor = new SolidBrush(Color.FromArgb(24, 97, 24)); bodyColor = new SolidBrush(Color.FromArgb(247, 243, 82)); leftColor = new SolidBrush(Color.FromArgb(247, 195, 165)); rightColor = new SolidBrush(Color.FromArgb(247, 195, 165)); legLeftColor = new SolidBrush(Color.FromArgb(140, 24, 24)); legRightColor = new SolidBrush(Color.FromArgb(140, 24, 24)); }
                if (avatar == "13kuma.wrl") { headColor = new SolidBrush(Color.FromArgb(90, 89, 49)); bodyColor = new SolidBrush(Color.FromArgb(90, 89, 49)); leftColor = new SolidBrush(Color.FromArgb(90, 89, 49)); rightColor = new SolidBrush(Color.FromArgb(90, 89, 49)); legLeftColor = new SolidBrush(Color.FromArgb(90, 89, 49)); legRightColor = new SolidBrush(Color.FromArgb(90, 89, 49)); }
                // Several presets, this one included, use the same RGB value (247, 243, 247). Each
                // test still builds its own new brush rather than sharing one.
                if (avatar == "14usi.wrl") { headColor = new SolidBrush(Color.FromArgb(247, 243, 247)); bodyColor = new SolidBrush(Color.FromArgb(247, 243, 247)); leftColor = new SolidBrush(Color.FromArgb(247, 243, 247)); rightColor = new SolidBrush(Color.FromArgb(247, 243, 247)); legLeftColor = new SolidBrush(Color.FromArgb(247, 243, 247)); legRightColor = new SolidBrush(Color.FromArgb(247, 243, 247)); }
                if (avatar == "15uma.wrl") { headColor = new SolidBrush(Color.FromArgb(239, 195, 123)); bodyColor = new SolidBrush(Color.FromArgb(239, 195, 123)); leftColor = new SolidBrush(Color.FromArgb(239, 195, 123)); rightColor = new SolidBrush(Color.FromArgb(239, 195, 123)); legLeftColor = new SolidBrush(Color.FromArgb(239, 195, 123)); legRightColor = new SolidBrush(Color.FromArgb(239, 195, 123)); }
                if (avatar == "16tora.wrl") { headColor = new SolidBrush(Color.FromArgb(247, 243, 107)); bodyColor = new SolidBrush(Color.FromArgb(247, 243, 107)); leftColor = new SolidBrush(Color.FromArgb(247, 243, 107)); rightColor = new SolidBrush(Color.FromArgb(247, 243, 107)); legLeftColor = new SolidBrush(Color.FromArgb(247, 243, 107)); legRightColor = new SolidBrush(Color.FromArgb(247, 243, 107)); }
                if (avatar == "17hituji.wrl") { headColor = new SolidBrush(Color.FromArgb(247, 243, 247)); bodyColor = new SolidBrush(Color.FromArgb(247, 243, 247)); leftColor = new SolidBrush(Color.FromArgb(247, 243, 247)); rightColor = new SolidBrush(Color.FromArgb(247, 243, 247)); legLeftColor = new SolidBrush(Color.FromArgb(247, 243, 247)); legRightColor = new SolidBrush(Color.FromArgb(247, 243, 247)); }
                if (avatar == "18ino.wrl") { headColor = new SolidBrush(Color.FromArgb(214, 154, 57)); bodyColor = new SolidBrush(Color.FromArgb(214, 154, 57)); leftColor = new SolidBrush(Color.FromArgb(214, 154, 57)); rightColor = new SolidBrush(Color.FromArgb(214, 154, 57)); legLeftColor = new SolidBrush(Color.FromArgb(214, 154, 57)); legRightColor = new SolidBrush(Color.FromArgb(214, 154, 57)); }
                // Legs again differ from the rest here, so the leg brushes take (239, 243, 33)
                // while head, body and arms share one value.
                if (avatar == "19niwa.wrl") { headColor = new SolidBrush(Color.FromArgb(247, 243, 206)); bodyColor = new SolidBrush(Color.FromArgb(247, 243, 206)); leftColor = new SolidBrush(Color.FromArgb(247, 243, 206)); rightColor = new SolidBrush(Color.FromArgb(247, 243, 206)); legLeftColor = new SolidBrush(Color.FromArgb(239, 243, 33)); legRightColor = new SolidBrush(Color.FromArgb(239, 243, 33)); }
                if (avatar == "20hiyo.wrl") { headColor = new SolidBrush(Color.FromArgb(247, 243, 66)); bodyColor = new SolidBrush(Color.FromArgb(247, 243, 66)); leftColor = new SolidBrush(Color.FromArgb(247, 243, 66)); rightColor = new SolidBrush(Color.FromArgb(247, 243, 66)); legLeftColor = new SolidBrush(Color.FromArgb(239, 186, 107)); legRightColor = new SolidBrush(Color.FromArgb(239, 186, 107)); }
                // File names matched only in the wing branch, such as 21tamago.wrl, get no preset
                // while the type is HeadBodyArmsLegs and would draw white here.
                if (avatar == "22ryu.wrl") { headColor = new SolidBrush(Color.FromArgb(90, 186, 24)); bodyColor = new SolidBrush(Color.FromArgb(90, 186, 24)); leftColor = new SolidBrush(Color.FromArgb(206, 162, 41)); rightColor = new SolidBrush(Color.FromArgb(206, 162, 41)); legLeftColor = new SolidBrush(Color.FromArgb(206, 162, 41)); legRightColor = new SolidBrush(Color.FromArgb(206, 162, 41)); }
                // The arms and legs of this preset share (206, 162, 41), the same value the
                // previous preset uses for its arms and legs.
                if (avatar == "23ryuko.wrl") { headColor = new SolidBrush(Color.FromArgb(156, 243, 115)); bodyColor = new SolidBrush(Color.FromArgb(156, 243, 115)); leftColor = new SolidBrush(Color.FromArgb(206, 162, 41)); rightColor = new SolidBrush(Color.FromArgb(206, 162, 41)); legLeftColor = new SolidBrush(Color.FromArgb(206, 162, 41)); legRightColor = new SolidBrush(Color.FromArgb(206, 162, 41)); }
                if (avatar == "27kappa.wrl") { headColor = new SolidBrush(Color.FromArgb(33, 154, 24)); bodyColor = new SolidBrush(Color.FromArgb(33, 154, 24)); leftColor = new SolidBrush(Color.FromArgb(222, 203, 33)); rightColor = new SolidBrush(Color.FromArgb(222, 203, 33)); legLeftColor = new SolidBrush(Color.FromArgb(222, 203, 33)); legRightColor = new SolidBrush(Color.FromArgb(222, 203, 33)); }
                if (avatar == "28kaeru.wrl") { headColor = new SolidBrush(Color.FromArgb(115, 186, 33)); bodyColor = new SolidBrush(Color.FromArgb(115, 186, 33)); leftColor = new SolidBrush(Color.FromArgb(115, 186, 33)); rightColor = new SolidBrush(Color.FromArgb(115, 186, 33)); legLeftColor = new SolidBrush(Color.FromArgb(115, 186, 33)); legRightColor = new SolidBrush(Color.FromArgb(115, 186, 33)); }
                if (avatar == "29fuku.wrl") { headColor = new SolidBrush(Color.FromArgb(148, 81, 33)); bodyColor = new SolidBrush(Color.FromArgb(148, 81, 33)); leftColor = new SolidBrush(Color.FromArgb(148, 81, 33)); rightColor = new SolidBrush(Color.FromArgb(148, 81, 33)); legLeftColor = new SolidBrush(Color.FromArgb(222, 203, 33)); legRightColor = new SolidBrush(Color.FromArgb(222, 203, 33)); }
                // This preset and the next use identical values, (214, 178, 33), for all six
                // parts, so the two file names produce the same preview until a colour code
                // changes a part.
                if (avatar == "30lion.wrl") { headColor = new SolidBrush(Color.FromArgb(214, 178, 33)); bodyColor = new SolidBrush(Color.FromArgb(214, 178, 33)); leftColor = new SolidBrush(Color.FromArgb(214, 178, 33)); rightColor = new SolidBrush(Color.FromArgb(214, 178, 33)); legLeftColor = new SolidBrush(Color.FromArgb(214, 178, 33)); legRightColor = new SolidBrush(Color.FromArgb(214, 178, 33)); }
                if (avatar == "31kitune.wrl") { headColor = new SolidBrush(Color.FromArgb(214, 178, 33)); bodyColor = new SolidBrush(Color.FromArgb(214, 178, 33)); leftColor = new SolidBrush(Color.FromArgb(214, 178, 33)); rightColor = new SolidBrush(Color.FromArgb(214, 178, 33)); legLeftColor = new SolidBrush(Color.FromArgb(214, 178, 33)); legRightColor = new SolidBrush(Color.FromArgb(214, 178, 33)); }
                if (avatar == "32arikui.wrl") { headColor = new SolidBrush(Color.FromArgb(189, 203, 231)); bodyColor = new SolidBrush(Color.FromArgb(189, 203, 231)); leftColor = new SolidBrush(Color.FromArgb(189, 203, 231)); rightColor = new SolidBrush(Color.FromArgb(189, 203, 231)); legLeftColor = new SolidBrush(Color.FromArgb(189, 203, 231)); legRightColor = new SolidBrush(Color.FromArgb(189, 203, 231)); }
                if (avatar == "33baku.wrl") { headColor = new SolidBrush(Color.FromArgb(107, 121, 189)); bodyColor = new SolidBrush(Color.FromArgb(107, 121, 189)); leftColor = new SolidBrush(Color.FromArgb(107, 121, 189)); rightColor = new SolidBrush(Color.FromArgb(107, 121, 189)); legLeftColor = new SolidBrush(Color.FromArgb(107, 121, 189)); legRightColor = new SolidBrush(Color.FromArgb(107, 121, 189)); }
                if (avatar == "34buta.wrl") { headColor = new SolidBrush(Color.FromArgb(239, 186, 156)); bodyColor = new SolidBrush(Color.FromArgb(239, 186, 156)); leftColor = new SolidBrush(Color.FromArgb(239, 186, 156)); rightColor = new SolidBrush(Color.FromArgb(239, 186, 156)); legLeftColor = new SolidBrush(Color.FromArgb(239, 186, 156)); legRightColor = new SolidBrush(Color.FromArgb(239, 186, 156)); }
                if (avatar == "35kaba.wrl") { headColor = new SolidBrush(Color.FromArgb(239, 162, 148)); bodyColor = new SolidBrush(Color.FromArgb(239, 162, 148)); leftColor = new SolidBrush(Color.FromArgb(239, 162, 148)); rightColor = new SolidBrush(Color.FromArgb(239, 162, 148)); legLeftColor = new SolidBrush(Color.FromArgb(239, 162, 148)); legRightColor = new SolidBrush(Color.FromArgb(239, 162, 148)); }
                // Only the body differs here, at (156, 113, 33), while head, arms and legs share
                // one value.
                if (avatar == "36kame.wrl") { headColor = new SolidBrush(Color.FromArgb(156, 162, 82)); bodyColor = new SolidBrush(Color.FromArgb(156, 113, 33)); leftColor = new SolidBrush(Color.FromArgb(156, 162, 82)); rightColor = new SolidBrush(Color.FromArgb(156, 162, 82)); legLeftColor = new SolidBrush(Color.FromArgb(156, 162, 82)); legRightColor = new SolidBrush(Color.FromArgb(156, 162, 82)); }
                if (avatar == "37kamono.wrl") { headColor = new SolidBrush(Color.FromArgb(173, 73, 24)); bodyColor = new SolidBrush(Color.FromArgb(173, 73, 24)); leftColor = new SolidBrush(Color.FromArgb(239, 203, 74)); rightColor = new SolidBrush(Color.FromArgb(239, 203, 74)); legLeftColor = new SolidBrush(Color.FromArgb(239, 203, 74)); legRightColor = new SolidBrush(Color.FromArgb(239, 203, 74)); }
                if (avatar == "38wani.wrl") { headColor = new SolidBrush(Color.FromArgb(156, 195, 140)); bodyColor = new SolidBrush(Color.FromArgb(156, 195, 140)); leftColor = new SolidBrush(Color.FromArgb(156, 195, 140)); rightColor = new SolidBrush(Color.FromArgb(156, 195, 140)); legLeftColor = new SolidBrush(Color.FromArgb(156, 195, 140)); legRightColor = new SolidBrush(Color.FromArgb(156, 195, 140)); }
                if (avatar == "39zou.wrl") { headColor = new SolidBrush(Color.FromArgb(123, 178, 214)); bodyColor = new SolidBrush(Color.FromArgb(123, 178, 214)); leftColor = new SolidBrush(Color.FromArgb(123, 178, 214)); rightColor = new SolidBrush(Color.FromArgb(123, 178, 214)); legLeftColor = new SolidBrush(Color.FromArgb(123, 178, 214)); legRightColor = new SolidBrush(Color.FromArgb(123, 178, 214)); }
                // This preset and the next one both give their legs (222, 203, 33) and differ only
                // in the value shared by head, body and arms.
                if (avatar == "40iwa_pen.wrl") { headColor = new SolidBrush(Color.FromArgb(74, 73, 74)); bodyColor = new SolidBrush(Color.FromArgb(74, 73, 74)); leftColor = new SolidBrush(Color.FromArgb(74, 73, 74)); rightColor = new SolidBrush(Color.FromArgb(74, 73, 74)); legLeftColor = new SolidBrush(Color.FromArgb(222, 203, 33)); legRightColor = new SolidBrush(Color.FromArgb(222, 203, 33)); }
                if (avatar == "41mayu_pen.wrl") { headColor = new SolidBrush(Color.FromArgb(74, 81, 115)); bodyColor = new SolidBrush(Color.FromArgb(74, 81, 115)); leftColor = new SolidBrush(Color.FromArgb(74, 81, 115)); rightColor = new SolidBrush(Color.FromArgb(74, 81, 115)); legLeftColor = new SolidBrush(Color.FromArgb(222, 203, 33)); legRightColor = new SolidBrush(Color.FromArgb(222, 203, 33)); }
                if (avatar == "48rakko.wrl") { headColor = new SolidBrush(Color.FromArgb(239, 186, 132)); bodyColor = new SolidBrush(Color.FromArgb(239, 186, 132)); leftColor = new SolidBrush(Color.FromArgb(239, 186, 132)); rightColor = new SolidBrush(Color.FromArgb(239, 186, 132)); legLeftColor = new SolidBrush(Color.FromArgb(239, 186, 132)); legRightColor = new SolidBrush(Color.FromArgb(239, 186, 132)); }
                if (avatar == "55pete.wrl") { headColor = new SolidBrush(Color.FromArgb(148, 81, 33)); bodyColor = new SolidBrush(Color.FromArgb(140, 24, 24)); leftColor = new SolidBrush(Color.FromArgb(140, 24, 24)); rightColor = new SolidBrush(Color.FromArgb(140, 24, 24)); legLeftColor = new SolidBrush(Color.FromArgb(41, 40, 41)); legRightColor = new SolidBrush(Color.FromArgb(41, 40, 41)); }
                if (avatar == "56holmes.wrl") { headColor = new SolidBrush(Color.FromArgb(123, 113, 82)); bodyColor = new SolidBrush(Color.FromArgb(156, 113, 33)); leftColor = new SolidBrush(Color.FromArgb(156, 113, 33)); rightColor = new SolidBrush(Color.FromArgb(156, 113, 33)); legLeftColor = new SolidBrush(Color.FromArgb(41, 40, 41)); legRightColor = new SolidBrush(Color.FromArgb(41, 40, 41)); }
                // The arms here take their own value, (24, 97, 24), instead of matching the body,
                // so each preset has to be read part by part.
                if (avatar == "57clare.wrl") { headColor = new SolidBrush(Color.FromArgb(148, 81, 33)); bodyColor = new SolidBrush(Color.FromArgb(247, 243, 247)); leftColor = new SolidBrush(Color.FromArgb(24, 97, 24)); rightColor = new SolidBrush(Color.FromArgb(24, 97, 24)); legLeftColor = new SolidBrush(Color.FromArgb(115, 32, 41)); legRightColor = new SolidBrush(Color.FromArgb(115, 32, 41)); }
                if (avatar == "58john.wrl") { headColor = new SolidBrush(Color.FromArgb(173, 243, 247)); bodyColor = new SolidBrush(Color.FromArgb(140, 40, 49)); leftColor = new SolidBrush(Color.FromArgb(140, 40, 49)); rightColor = new SolidBrush(Color.FromArgb(140, 40, 49)); legLeftColor = new SolidBrush(Color.FromArgb(90, 65, 33)); legRightColor = new SolidBrush(Color.FromArgb(90, 65, 33)); }
                if (avatar == "59jack.wrl") { headColor = new SolidBrush(Color.FromArgb(239, 227, 165)); bodyColor = new SolidBrush(Color.FromArgb(33, 81, 123)); leftColor = new SolidBrush(Color.FromArgb(247, 243, 247)); rightColor = new SolidBrush(Color.FromArgb(247, 243, 247)); legLeftColor = new SolidBrush(Color.FromArgb(41, 40, 41)); legRightColor = new SolidBrush(Color.FromArgb(41, 40, 41)); }
                if (avatar == "60maria.wrl") { headColor = new SolidBrush(Color.FromArgb(156, 97, 33)); bodyColor = new SolidBrush(Color.FromArgb(41, 40, 41)); leftColor = new SolidBrush(Color.FromArgb(41, 40, 41)); rightColor = new SolidBrush(Color.FromArgb(41, 40, 41)); legLeftColor = new SolidBrush(Color.FromArgb(41, 40, 41)); legRightColor = new SolidBrush(Color.FromArgb(41, 40, 41)); }
                if (avatar == "61ume.wrl") { headColor = new SolidBrush(Color.FromArgb(189, 162, 140)); bodyColor = new SolidBrush(Color.FromArgb(148, 73, 82)); leftColor = new SolidBrush(Color.FromArgb(148, 73, 82)); rightColor = new SolidBrush(Color.FromArgb(148, 73, 82)); legLeftColor = new SolidBrush(Color.FromArgb(148, 154, 41)); legRightColor = new SolidBrush(Color.FromArgb(148, 154, 41)); }
                if (avatar == "63ikuzou.wrl") { headColor = new SolidBrush(Color.FromArgb(222, 227, 222)); bodyColor = new SolidBrush(Color.FromArgb(33, 73, 33)); leftColor = new SolidBrush(Color.FromArgb(33, 73, 33)); rightColor = new SolidBrush(Color.FromArgb(33, 73, 33)); legLeftColor = new SolidBrush(Color.FromArgb(33, 65, 90)); legRightColor = new SolidBrush(Color.FromArgb(33, 65, 90)); }
                if (avatar == "64sayuri.wrl") { headColor = new SolidBrush(Color.FromArgb(66, 48, 33)); bodyColor = new SolidBrush(Color.FromArgb(173, 170, 115)); leftColor = new SolidBrush(Color.FromArgb(173, 170, 115)); rightColor = new SolidBrush(Color.FromArgb(173, 170, 115)); legLeftColor = new SolidBrush(Color.FromArgb(123, 24, 24)); legRightColor = new SolidBrush(Color.FromArgb(123, 24, 24)); }
                if (avatar == "65hanako.wrl") { headColor = new SolidBrush(Color.FromArgb(41, 40, 41)); bodyColor = new SolidBrush(Color.FromArgb(156, 113, 132)); leftColor = new SolidBrush(Color.FromArgb(181, 170, 156)); rightColor = new SolidBrush(Color.FromArgb(181, 170, 156)); legLeftColor = new SolidBrush(Color.FromArgb(140, 24, 24)); legRightColor = new SolidBrush(Color.FromArgb(140, 24, 24)); }
                if (avatar == "66mokichi.wrl") { headColor = new SolidBrush(Color.FromArgb(156, 146, 107)); bodyColor = new SolidBrush(Color.FromArgb(33, 56, 66)); leftColor = new SolidBrush(Color.FromArgb(33, 56, 66)); rightColor = new SolidBrush(Color.FromArgb(33, 56, 66)); legLeftColor = new SolidBrush(Color.FromArgb(41, 40, 41)); legRightColor = new SolidBrush(Color.FromArgb(41, 40, 41)); }
                if (avatar == "67shihan.wrl") { headColor = new SolidBrush(Color.FromArgb(156, 162, 156)); bodyColor = new SolidBrush(Color.FromArgb(247, 243, 247)); leftColor = new SolidBrush(Color.FromArgb(247, 243, 247)); rightColor = new SolidBrush(Color.FromArgb(247, 243, 247)); legLeftColor = new SolidBrush(Color.FromArgb(247, 243, 247)); legRightColor = new SolidBrush(Color.FromArgb(247, 243, 247)); }
                if (avatar == "68sanpei.wrl") { headColor = new SolidBrush(Color.FromArgb(90, 81, 41)); bodyColor = new SolidBrush(Color.FromArgb(247, 243, 247)); leftColor = new SolidBrush(Color.FromArgb(247, 243, 247)); rightColor = new SolidBrush(Color.FromArgb(247, 243, 247)); legLeftColor = new SolidBrush(Color.FromArgb(41, 40, 41)); legRightColor = new SolidBrush(Color.FromArgb(41, 40, 41)); }
                if (avatar == "69takuro.wrl") { headColor = new SolidBrush(Color.FromArgb(90, 65, 33)); bodyColor = new SolidBrush(Color.FromArgb(24, 97, 24)); leftColor = new SolidBrush(Color.FromArgb(24, 97, 24)); rightColor = new SolidBrush(Color.FromArgb(24, 97, 24)); legLeftColor = new SolidBrush(Color.FromArgb(41, 40, 41)); legRightColor = new SolidBrush(Color.FromArgb(41, 40, 41)); }
                if (avatar == "70hiroaki.wrl") { headColor = new SolidBrush(Color.FromArgb(99, 48, 33)); bodyColor = new SolidBrush(Color.FromArgb(33, 32, 66)); leftColor = new SolidBrush(Color.FromArgb(247, 243, 247)); rightColor = new SolidBrush(Color.FromArgb(247, 243, 247)); legLeftColor = new SolidBrush(Color.FromArgb(123, 24, 24)); legRightColor = new SolidBrush(Color.FromArgb(123, 24, 24)); }
                if (avatar == "72bocchan.wrl") { headColor = new SolidBrush(Color.FromArgb(123, 56, 41)); bodyColor = new SolidBrush(Color.FromArgb(33, 56, 66)); leftColor = new SolidBrush(Color.FromArgb(33, 56, 66)); rightColor = new SolidBrush(Color.FromArgb(33, 56, 66)); legLeftColor = new SolidBrush(Color.FromArgb(66, 56, 33)); legRightColor = new SolidBrush(Color.FromArgb(66, 56, 33)); }
                if (avatar == "73akio.wrl") { headColor = new SolidBrush(Color.FromArgb(173, 170, 148)); bodyColor = new SolidBrush(Color.FromArgb(74, 32, 33)); leftColor = new SolidBrush(Color.FromArgb(247, 243, 247)); rightColor = new SolidBrush(Color.FromArgb(247, 243, 247)); legLeftColor = new SolidBrush(Color.FromArgb(115, 81, 33)); legRightColor = new SolidBrush(Color.FromArgb(115, 81, 33)); }
                if (avatar == "74ryota.wrl") { headColor = new SolidBrush(Color.FromArgb(132, 32, 24)); bodyColor = new SolidBrush(Color.FromArgb(33, 65, 90)); leftColor = new SolidBrush(Color.FromArgb(33, 65, 90)); rightColor = new SolidBrush(Color.FromArgb(33, 65, 90)); legLeftColor = new SolidBrush(Color.FromArgb(107, 40, 123)); legRightColor = new SolidBrush(Color.FromArgb(107, 40, 123)); }
                if (avatar == "75satoru.wrl") { headColor = new SolidBrush(Color.FromArgb(66, 48, 33)); bodyColor = new SolidBrush(Color.FromArgb(82, 105, 173)); leftColor = new SolidBrush(Color.FromArgb(82, 105, 173)); rightColor = new SolidBrush(Color.FromArgb(82, 105, 173)); legLeftColor = new SolidBrush(Color.FromArgb(99, 65, 33)); legRightColor = new SolidBrush(Color.FromArgb(99, 65, 33)); }
                if (avatar == "76momo.wrl") { headColor = new SolidBrush(Color.FromArgb(123, 105, 41)); bodyColor = new SolidBrush(Color.FromArgb(24, 24, 66)); leftColor = new SolidBrush(Color.FromArgb(24, 24, 66)); rightColor = new SolidBrush(Color.FromArgb(24, 24, 66)); legLeftColor = new SolidBrush(Color.FromArgb(189, 32, 115)); legRightColor = new SolidBrush(Color.FromArgb(189, 32, 115)); }
                if (avatar == "78naoko.wrl") { headColor = new SolidBrush(Color.FromArgb(41, 40, 41)); bodyColor = new SolidBrush(Color.FromArgb(33, 32, 66)); leftColor = new SolidBrush(Color.FromArgb(33, 32, 66)); rightColor = new SolidBrush(Color.FromArgb(33, 32, 66)); legLeftColor = new SolidBrush(Color.FromArgb(41, 40, 41)); legRightColor = new SolidBrush(Color.FromArgb(41, 40, 41)); }
                if (avatar == "79kyoko.wrl") { headColor = new SolidBrush(Color.FromArgb(41, 40, 41)); bodyColor = new SolidBrush(Color.FromArgb(90, 113, 123)); leftColor = new SolidBrush(Color.FromArgb(90, 113, 123)); rightColor = new SolidBrush(Color.FromArgb(90, 113, 123)); legLeftColor = new SolidBrush(Color.FromArgb(33, 56, 74)); legRightColor = new SolidBrush(Color.FromArgb(33, 56, 74)); }
                if (avatar == "80minako.wrl") { headColor = new SolidBrush(Color.FromArgb(66, 56, 41)); bodyColor = new SolidBrush(Color.FromArgb(41, 40, 41)); leftColor = new SolidBrush(Color.FromArgb(41, 40, 41)); rightColor = new SolidBrush(Color.FromArgb(41, 40, 41)); legLeftColor = new SolidBrush(Color.FromArgb(41, 40, 41)); legRightColor = new SolidBrush(Color.FromArgb(41, 40, 41)); }
                if (avatar == "82toshizou.wrl") { headColor = new SolidBrush(Color.FromArgb(247, 243, 247)); bodyColor = new SolidBrush(Color.FromArgb(247, 219, 140)); leftColor = new SolidBrush(Color.FromArgb(247, 219, 140)); rightColor = new SolidBrush(Color.FromArgb(247, 219, 140)); legLeftColor = new SolidBrush(Color.FromArgb(247, 219, 189)); legRightColor = new SolidBrush(Color.FromArgb(247, 219, 189)); }
                if (avatar == "83kagemaru.wrl") { headColor = new SolidBrush(Color.FromArgb(33, 146, 181)); bodyColor = new SolidBrush(Color.FromArgb(33, 146, 181)); leftColor = new SolidBrush(Color.FromArgb(33, 146, 181)); rightColor = new SolidBrush(Color.FromArgb(33, 146, 181)); legLeftColor = new SolidBrush(Color.FromArgb(41, 40, 41)); legRightColor = new SolidBrush(Color.FromArgb(41, 40, 41)); }
                // The body alone differs here, while head, arms and legs all use (41, 40, 41).
                if (avatar == "84kurokage.wrl") { headColor = new SolidBrush(Color.FromArgb(41, 40, 41)); bodyColor = new SolidBrush(Color.FromArgb(33, 105, 41)); leftColor = new SolidBrush(Color.FromArgb(41, 40, 41)); rightColor = new SolidBrush(Color.FromArgb(41, 40, 41)); legLeftColor = new SolidBrush(Color.FromArgb(41, 40, 41)); legRightColor = new SolidBrush(Color.FromArgb(41, 40, 41)); }
                if (avatar == "85kojirou.wrl") { headColor = new SolidBrush(Color.FromArgb(247, 243, 247)); bodyColor = new SolidBrush(Color.FromArgb(140, 138, 140)); leftColor = new SolidBrush(Color.FromArgb(140, 138, 140)); rightColor = new SolidBrush(Color.FromArgb(140, 138, 140)); legLeftColor = new SolidBrush(Color.FromArgb(247, 219, 189)); legRightColor = new SolidBrush(Color.FromArgb(247, 219, 189)); }
                // The arms here reuse the head value, not the body value, so preset entries cannot
                // be grouped by part without checking each one.
                if (avatar == "86heihachi.wrl") { headColor = new SolidBrush(Color.FromArgb(247, 243, 247)); bodyColor = new SolidBrush(Color.FromArgb(140, 138, 140)); leftColor = new SolidBrush(Color.FromArgb(247, 243, 247)); rightColor = new SolidBrush(Color.FromArgb(247, 243, 247)); legLeftColor = new SolidBrush(Color.FromArgb(247, 219, 189)); legRightColor = new SolidBrush(Color.FromArgb(247, 219, 189)); }
                if (avatar == "87zabieru.wrl") { headColor = new SolidBrush(Color.FromArgb(247, 243, 247)); bodyColor = new SolidBrush(Color.FromArgb(156, 56, 24)); leftColor = new SolidBrush(Color.FromArgb(156, 56, 24)); rightColor = new SolidBrush(Color.FromArgb(156, 56, 24)); legLeftColor = new SolidBrush(Color.FromArgb(239, 243, 239)); legRightColor = new SolidBrush(Color.FromArgb(239, 243, 239)); }
                if (avatar == "88tono.wrl") { headColor = new SolidBrush(Color.FromArgb(247, 243, 247)); bodyColor = new SolidBrush(Color.FromArgb(156, 56, 24)); leftColor = new SolidBrush(Color.FromArgb(156, 56, 24)); rightColor = new SolidBrush(Color.FromArgb(156, 56, 24)); legLeftColor = new SolidBrush(Color.FromArgb(247, 219, 189)); legRightColor = new SolidBrush(Color.FromArgb(247, 219, 189)); }
                if (avatar == "89osyou.wrl") { headColor = new SolidBrush(Color.FromArgb(123, 73, 33)); bodyColor = new SolidBrush(Color.FromArgb(33, 56, 82)); leftColor = new SolidBrush(Color.FromArgb(33, 56, 82)); rightColor = new SolidBrush(Color.FromArgb(33, 56, 82)); legLeftColor = new SolidBrush(Color.FromArgb(247, 219, 189)); legRightColor = new SolidBrush(Color.FromArgb(247, 219, 189)); }
                // Body and legs share (247, 219, 189) in this preset, and the arms have their own
                // value.
                if (avatar == "90ochiyo.wrl") { headColor = new SolidBrush(Color.FromArgb(222, 121, 132)); bodyColor = new SolidBrush(Color.FromArgb(247, 219, 189)); leftColor = new SolidBrush(Color.FromArgb(148, 130, 189)); rightColor = new SolidBrush(Color.FromArgb(148, 130, 189)); legLeftColor = new SolidBrush(Color.FromArgb(247, 219, 189)); legRightColor = new SolidBrush(Color.FromArgb(247, 219, 189)); }
                if (avatar == "91benkei.wrl") { headColor = new SolidBrush(Color.FromArgb(247, 219, 156)); bodyColor = new SolidBrush(Color.FromArgb(57, 56, 57)); leftColor = new SolidBrush(Color.FromArgb(57, 56, 57)); rightColor = new SolidBrush(Color.FromArgb(57, 56, 57)); legLeftColor = new SolidBrush(Color.FromArgb(247, 219, 189)); legRightColor = new SolidBrush(Color.FromArgb(247, 219, 189)); }
                if (avatar == "92onihei.wrl") { headColor = new SolidBrush(Color.FromArgb(57, 56, 57)); bodyColor = new SolidBrush(Color.FromArgb(140, 138, 140)); leftColor = new SolidBrush(Color.FromArgb(189, 186, 189)); rightColor = new SolidBrush(Color.FromArgb(189, 186, 189)); legLeftColor = new SolidBrush(Color.FromArgb(247, 219, 189)); legRightColor = new SolidBrush(Color.FromArgb(247, 219, 189)); }
                if (avatar == "93takejirou.wrl") { headColor = new SolidBrush(Color.FromArgb(247, 219, 156)); bodyColor = new SolidBrush(Color.FromArgb(132, 162, 115)); leftColor = new SolidBrush(Color.FromArgb(132, 162, 115)); rightColor = new SolidBrush(Color.FromArgb(132, 162, 115)); legLeftColor = new SolidBrush(Color.FromArgb(247, 219, 189)); legRightColor = new SolidBrush(Color.FromArgb(247, 219, 189)); }
                if (avatar == "94momokage.wrl") { headColor = new SolidBrush(Color.FromArgb(198, 81, 82)); bodyColor = new SolidBrush(Color.FromArgb(198, 81, 82)); leftColor = new SolidBrush(Color.FromArgb(198, 81, 82)); rightColor = new SolidBrush(Color.FromArgb(198, 81, 82)); legLeftColor = new SolidBrush(Color.FromArgb(41, 40, 41)); legRightColor = new SolidBrush(Color.FromArgb(41, 40, 41)); }
                if (avatar == "95jyubei.wrl") { headColor = new SolidBrush(Color.FromArgb(41, 40, 41)); bodyColor = new SolidBrush(Color.FromArgb(82, 121, 123)); leftColor = new SolidBrush(Color.FromArgb(82, 121, 123)); rightColor = new SolidBrush(Color.FromArgb(82, 121, 123)); legLeftColor = new SolidBrush(Color.FromArgb(247, 219, 189)); legRightColor = new SolidBrush(Color.FromArgb(247, 219, 189)); }
                if (avatar == "96ittou.wrl") { headColor = new SolidBrush(Color.FromArgb(74, 56, 41)); bodyColor = new SolidBrush(Color.FromArgb(132, 130, 132)); leftColor = new SolidBrush(Color.FromArgb(132, 130, 132)); rightColor = new SolidBrush(Color.FromArgb(132, 130, 132)); legLeftColor = new SolidBrush(Color.FromArgb(247, 219, 189)); legRightColor = new SolidBrush(Color.FromArgb(247, 219, 189)); }
                if (avatar == "97magoroku.wrl") { headColor = new SolidBrush(Color.FromArgb(247, 243, 247)); bodyColor = new SolidBrush(Color.FromArgb(132, 162, 115)); leftColor = new SolidBrush(Color.FromArgb(132, 162, 115)); rightColor = new SolidBrush(Color.FromArgb(132, 162, 115)); legLeftColor = new SolidBrush(Color.FromArgb(247, 219, 189)); legRightColor = new SolidBrush(Color.FromArgb(247, 219, 189)); }
                // This is the last preset test. The colour-code blocks run after all of them, so a
                // code that matches a case always replaces that part's preset brush.
                if (avatar == "98kappa.wrl") { headColor = new SolidBrush(Color.FromArgb(247, 243, 247)); bodyColor = new SolidBrush(Color.FromArgb(206, 186, 247)); leftColor = new SolidBrush(Color.FromArgb(132, 203, 132)); rightColor = new SolidBrush(Color.FromArgb(132, 203, 132)); legLeftColor = new SolidBrush(Color.FromArgb(132, 203, 132)); legRightColor = new SolidBrush(Color.FromArgb(132, 203, 132)); }

                // Each part box is { x, y, width, height } and is passed straight to the ellipse
                // calls. These defaults stay in use when a scale code is anything other than "1",
                // "2", "4" or "5", and that includes "3", null and any unknown text.
                int[] head = { 300, 30, 50, 50 };
                // The default body box is centred at (295 + 60/2, 90 + 60/2) = (325, 120). Every
                // body scale keeps that centre, so the other parts are placed around it.
                int[] body = { 295, 90, 60, 60 };
                // The left arm keeps its right edge at x 280 and its bottom at y 120 for every
                // scale, so it grows up and to the left. Default: 250 + 30 = 280 and 90 + 30 =
                // 120. Code 1: 260 + 20 = 280 and 100 + 20 = 120.
                int[] left = { 250, 90, 30, 30 };
                // The right arm keeps its bottom at y 120 and its left edge close to x 370 (369
                // for codes 1 and 2, 371 for codes 4 and 5), so it grows up and to the right,
                // mirroring the left arm.
                int[] right = { 370, 90, 30, 30 };
                // The left leg keeps its top at y 160 and its right edge at x 315 for every scale,
                // so it grows down and to the left. Code 5, for example, gives 275 + 40 = 315.
                int[] LL = { 285, 160, 30, 30 };
                // The right leg keeps its top at y 160 and its left edge close to x 335 (334 for
                // the smaller codes, 336 for the larger), so it grows down and to the right.
                int[] RL = { 335, 160, 30, 30 };

                // Scale codes are compared as strings, so scale 1 must arrive as the text "1". A
                // null field simply fails every test. Head sizes run 25, 40, 50 (default), 60 and
                // 75 for codes 1, 2, 3, 4 and 5, and x moves by about half the size change to stay
                // near a horizontal centre of 325. Code 1: 313 + 12.5 = 325.5.
                if (partScale1 == "1") { head[0] = 313; head[1] = 40; head[2] = 25; head[3] = 25; }
                // Code 2 centres the head at (305 + 20, 35 + 20) = (325, 55), the same centre as
                // the default box (300 + 25, 30 + 25).
                if (partScale1 == "2") { head[0] = 305; head[1] = 35; head[2] = 40; head[3] = 40; }
                // Code 4 also keeps the centre exactly: (295 + 30, 25 + 30) = (325, 55).
                if (partScale1 == "4") { head[0] = 295; head[1] = 25; head[2] = 60; head[3] = 60; }
                // The two extreme head codes sit a few pixels from that centre: code 5 at (287 +
                // 37.5, 20 + 37.5) = (324.5, 57.5) and code 1 at (325.5, 52.5).
                if (partScale1 == "5") { head[0] = 287; head[1] = 20; head[2] = 75; head[3] = 75; }

                // Body sizes are 40, 50, 60 (default), 70 and 80. x and y each move by half the
                // size change, so the centre stays at (325, 120). Code 1: 305 + 20 = 325 and 100 +
                // 20 = 120.
                if (partScale2 == "1") { body[0] = 305; body[1] = 100; body[2] = 40; body[3] = 40; }
                if (partScale2 == "2") { body[0] = 300; body[1] = 95; body[2] = 50; body[3] = 50; }
                if (partScale2 == "4") { body[0] = 290; body[1] = 85; body[2] = 70; body[3] = 70; }
                // At code 5 the body spans y 80 to 160, which reaches the top of both leg boxes at
                // y 160.
                if (partScale2 == "5") { body[0] = 285; body[1] = 80; body[2] = 80; body[3] = 80; }

                // Arm sizes are 20, 25, 30 (default), 35 and 40. Both x and y move by the full
                // size change rather than half of it, which is what pins the left arm's
                // bottom-right corner at (280, 120).
                if (partScale3 == "1") { left[0] = 260; left[1] = 100; left[2] = 20; left[3] = 20; }
                if (partScale3 == "2") { left[0] = 255; left[1] = 95; left[2] = 25; left[3] = 25; }
                if (partScale3 == "4") { left[0] = 245; left[1] = 85; left[2] = 35; left[3] = 35; }
                // Code 5 gives x 240 + 40 = 280 and y 80 + 40 = 120, the same corner as every
                // other left-arm size.
                if (partScale3 == "5") { left[0] = 240; left[1] = 80; left[2] = 40; left[3] = 40; }

                // For the right arm only y follows the size, because x stays within a pixel of
                // 370. Code 1 gives a bottom of 100 + 20 = 120, the same as the default 90 + 30.
                if (partScale4 == "1") { right[0] = 369; right[1] = 100; right[2] = 20; right[3] = 20; }
                if (partScale4 == "2") { right[0] = 369; right[1] = 95; right[2] = 25; right[3] = 25; }
                if (partScale4 == "4") { right[0] = 371; right[1] = 85; right[2] = 35; right[3] = 35; }
                // Code 5 spans x 371 to 411 and y 80 to 120, the largest right-arm box.
                if (partScale4 == "5") { right[0] = 371; right[1] = 80; right[2] = 40; right[3] = 40; }

                // Leg codes change x and size but never y, which stays 160, so both legs grow
                // downward from a fixed top. Code 2 gives x 290 and width 25, right edge 315.
                if (partScale5 == "1") { LL[0] = 295; LL[1] = 160; LL[2] = 20; LL[3] = 20; }
                if (partScale5 == "2") { LL[0] = 290; LL[1] = 160; LL[2] = 25; LL[3] = 25; }
                if (partScale5 == "4") { LL[0] = 280; LL[1] = 160; LL[2] = 35; LL[3] = 35; }
                // Code 5 spans x 275 to 315, the widest left-leg box.
                if (partScale5 == "5") { LL[0] = 275; LL[1] = 160; LL[2] = 40; LL[3] = 40; }

                // For the right leg x moves by at most one pixel either way, so it grows from its
                // left edge. Code 5 spans x 336 to 376.
                if (partScale6 == "1") { RL[0] = 334; RL[1] = 160; RL[2] = 20; RL[3] = 20; }
                if (partScale6 == "2") { RL[0] = 334; RL[1] = 160; RL[2] = 25; RL[3] = 25; }
                if (partScale6 == "4") { RL[0] = 336; RL[1] = 160; RL[2] = 35; RL[3] = 35; }
                // Both legs at code 5 are 40 pixels wide and meet no wider than the 20-pixel gap
                // between x 315 and 336.
                if (partScale6 == "5") { RL[0] = 336; RL[1] = 160; RL[2] = 40; RL[3] = 40; }

                // The path picks the palette for colour codes. When pathworld ends in \sapari,
                // codes "1" to "7" select a reordered subset of ColorAvatar; for any other path,
                // codes "1" to "9" and "a" to "e" select indexes 1 to 14. EndsWith with a plain
                // string is a case-sensitive, culture-aware comparison, so a path ending in
                // \Sapari takes the else branch. pathworld must not be null at this point, or the
                // call throws.
                if (pathworld.EndsWith("\\sapari"))
                {
                    // In this branch the codes map to fixed ColorAvatar indexes: 1→2, 2→6, 3→12,
                    // 4→11, 5→9, 6→14, 7→13. Any other code, such as "8", "9" or a letter, leaves
                    // that part's preset brush. ColorAvatar needs at least 15 entries so that
                    // index 14 exists.
                    if (partColor1 == "1") { headColor = new SolidBrush(ColorAvatar[2]); } //obcklack
                    if (partColor1 == "2") { headColor = new SolidBrush(ColorAvatar[6]); } //rwhite
                    if (partColor1 == "3") { headColor = new SolidBrush(ColorAvatar[12]); } //rgreen
                    if (partColor1 == "4") { headColor = new SolidBrush(ColorAvatar[11]); } //gblue
                    if (partColor1 == "5") { headColor = new SolidBrush(ColorAvatar[9]); } //btan
                    if (partColor1 == "6") { headColor = new SolidBrush(ColorAvatar[14]); } //ypurple
                    // Each test creates a new brush from the colour stored in ColorAvatar at that
                    // moment, so a change to an entry shows on the next paint.
                    if (partColor1 == "7") { headColor = new SolidBrush(ColorAvatar[13]); } //yorange

                    // The body reads partColor2 through the same seven-code table as the head. The
                    // six blocks differ only in which code field they read and which brush they
                    // replace.
                    if (partColor2 == "1") { bodyColor = new SolidBrush(ColorAvatar[2]); } //obcklack
                    if (partColor2 == "2") { bodyColor = new SolidBrush(ColorAvatar[6]); } //rwhite
                    if (partColor2 == "3") { bodyColor = new SolidBrush(ColorAvatar[12]); } //rgreen
                    if (partColor2 == "4") { bodyColor = new SolidBrush(ColorAvatar[11]); } //gblue
                    if (partColor2 == "5") { bodyColor = new SolidBrush(ColorAvatar[9]); } //btan
                    if (partColor2 == "6") { bodyColor = new SolidBrush(ColorAvatar[14]); } //ypurple
                    if (partColor2 == "7") { bodyColor = new SolidBrush(ColorAvatar[13]); } //yorange

                    // partColor3 drives the left arm, drawn at x 250 in its default box.
                    if (partColor3 == "1") { leftColor = new SolidBrush(ColorAvatar[2]); } //obcklack
                    if (partColor3 == "2") { leftColor = new SolidBrush(ColorAvatar[6]); } //rwhite
                    if (partColor3 == "3") { leftColor = new SolidBrush(ColorAvatar[12]); } //rgreen
                    if (partColor3 == "4") { leftColor = new SolidBrush(ColorAvatar[11]); } //gblue
                    if (partColor3 == "5") { leftColor = new SolidBrush(ColorAvatar[9]); } //btan
                    if (partColor3 == "6") { leftColor = new SolidBrush(ColorAvatar[14]); } //ypurple
                    if (partColor3 == "7") { leftColor = new SolidBrush(ColorAvatar[13]); } //yorange

                    // partColor4 drives the right arm, drawn at x 370 in its default box.
                    if (partColor4 == "1") { rightColor = new SolidBrush(ColorAvatar[2]); } //obcklack
                    if (partColor4 == "2") { rightColor = new SolidBrush(ColorAvatar[6]); } //rwhite
                    if (partColor4 == "3") { rightColor = new SolidBrush(ColorAvatar[12]); } //rgreen
                    if (partColor4 == "4") { rightColor = new SolidBrush(ColorAvatar[11]); } //gblue
                    if (partColor4 == "5") { rightColor = new SolidBrush(ColorAvatar[9]); } //btan
                    if (partColor4 == "6") { rightColor = new SolidBrush(ColorAvatar[14]); } //ypurple
                    if (partColor4 == "7") { rightColor = new SolidBrush(ColorAvatar[13]); } //yorange

                    // partColor5 drives the left leg. Code "4", for example, fills it with
                    // ColorAvatar[11].
                    if (partColor5 == "1") { legLeftColor = new SolidBrush(ColorAvatar[2]); } //obcklack
                    if (partColor5 == "2") { legLeftColor = new SolidBrush(ColorAvatar[6]); } //rwhite
                    if (partColor5 == "3") { legLeftColor = new SolidBrush(ColorAvatar[12]); } //rgreen
                    if (partColor5 == "4") { legLeftColor = new SolidBrush(ColorAvatar[11]); } //gblue
                    if (partColor5 == "5") { legLeftColor = new SolidBrush(ColorAvatar[9]); } //btan
                    if (partColor5 == "6") { legLeftColor = new SolidBrush(ColorAvatar[14]); } //ypurple
                    if (partColor5 == "7") { legLeftColor = new SolidBrush(ColorAvatar[13]); } //yorange

                    // partColor6 drives the right leg. Code "7" fills it with ColorAvatar[13]
                    // through the same table as every other part.
                    if (partColor6 == "1") { legRightColor = new SolidBrush(ColorAvatar[2]); } //obcklack
                    if (partColor6 == "2") { legRightColor = new SolidBrush(ColorAvatar[6]); } //rwhite
                    if (partColor6 == "3") { legRightColor = new SolidBrush(ColorAvatar[12]); } //rgreen
                    if (partColor6 == "4") { legRightColor = new SolidBrush(ColorAvatar[11]); } //gblue
                    if (partColor6 == "5") { legRightColor = new SolidBrush(ColorAvatar[9]); } //btan
                    if (partColor6 == "6") { legRightColor = new SolidBrush(ColorAvatar[14]); } //ypurple
                    // After these six blocks each brush holds, from lowest to highest precedence,
                    // white, the preset for the avatar, or the palette colour for a matching code.
                    if (partColor6 == "7") { legRightColor = new SolidBrush(ColorAvatar[13]); } //yorange
                }
                else
                {
                    // Outside \sapari the code is a single hexadecimal digit whose value is the
                    // ColorAvatar index: "1" to "9" give indexes 1 to 9, and "a" to "e" give 10 to
                    // 14. Only lower-case letters match, so "A" or "0" leaves the preset. Neither
                    // branch ever reads ColorAvatar[0].
                    if (partColor1 == "1") { headColor = new SolidBrush(ColorAvatar[1]); } //xdefalt
                    if (partColor1 == "2") { headColor = new SolidBrush(ColorAvatar[2]); } //obcklack
                    if (partColor1 == "3") { headColor = new SolidBrush(ColorAvatar[3]); } //rcream
                    if (partColor1 == "4") { headColor = new SolidBrush(ColorAvatar[4]); } //robange
                    if (partColor1 == "5") { headColor = new SolidBrush(ColorAvatar[5]); } //ybrown
                    if (partColor1 == "6") { headColor = new SolidBrush(ColorAvatar[6]); } //rwhite
                    if (partColor1 == "7") { headColor = new SolidBrush(ColorAvatar[7]); } //rgrey
                    if (partColor1 == "8") { headColor = new SolidBrush(ColorAvatar[8]); } //rlight blue
                    if (partColor1 == "9") { headColor = new SolidBrush(ColorAvatar[9]); } //btan
                    // Worked example: partColor1 = "a" is hexadecimal 10, so the head is filled
                    // with ColorAvatar[10].
                    if (partColor1 == "a") { headColor = new SolidBrush(ColorAvatar[10]); } //brwolive
                    if (partColor1 == "b") { headColor = new SolidBrush(ColorAvatar[11]); } //gblue
                    if (partColor1 == "c") { headColor = new SolidBrush(ColorAvatar[12]); } //rgreen
                    if (partColor1 == "d") { headColor = new SolidBrush(ColorAvatar[13]); } //yorange
                    // "e" is hexadecimal 14, the largest code, and it reads the largest index this
                    // method uses.
                    if (partColor1 == "e") { headColor = new SolidBrush(ColorAvatar[14]); } //ypurple

                    // The body uses the same hexadecimal table, read from partColor2. Code "c"
                    // gives ColorAvatar[12].
                    if (partColor2 == "1") { bodyColor = new SolidBrush(ColorAvatar[1]); } //xdefalt
                    if (partColor2 == "2") { bodyColor = new SolidBrush(ColorAvatar[2]); } //obcklack
                    if (partColor2 == "3") { bodyColor = new SolidBrush(ColorAvatar[3]); } //rcream
                    if (partColor2 == "4") { bodyColor = new SolidBrush(ColorAvatar[4]); } //robange
                    if (partColor2 == "5") { bodyColor = new SolidBrush(ColorAvatar[5]); } //ybrown
                    if (partColor2 == "6") { bodyColor = new SolidBrush(ColorAvatar[6]); } //rwhite
                    if (partColor2 == "7") { bodyColor = new SolidBrush(ColorAvatar[7]); } //rgrey
                    if (partColor2 == "8") { bodyColor = new SolidBrush(ColorAvatar[8]); } //rlight blue
                    if (partColor2 == "9") { bodyColor = new SolidBrush(ColorAvatar[9]); } //btan
                    if (partColor2 == "a") { bodyColor = new SolidBrush(ColorAvatar[10]); } //brwolive
                    if (partColor2 == "b") { bodyColor = new SolidBrush(ColorAvatar[11]); } //gblue
                    if (partColor2 == "c") { bodyColor = new SolidBrush(ColorAvatar[12]); } //rgreen
                    if (partColor2 == "d") { bodyColor = new SolidBrush(ColorAvatar[13]); } //yorange
                    if (partColor2 == "e") { bodyColor = new SolidBrush(ColorAvatar[14]); } //ypurple

                    // The left arm reads partColor3. Code "5" gives ColorAvatar[5].
                    if (partColor3 == "1") { leftColor = new SolidBrush(ColorAvatar[1]); } //xdefalt
                    if (partColor3 == "2") { leftColor = new SolidBrush(ColorAvatar[2]); } //obcklack
                    if (partColor3 == "3") { leftColor = new SolidBrush(ColorAvatar[3]); } //rcream
                    if (partColor3 == "4") { leftColor = new SolidBrush(ColorAvatar[4]); } //robange
                    if (partColor3 == "5") { leftColor = new SolidBrush(ColorAvatar[5]); } //ybrown
                    if (partColor3 == "6") { leftColor = new SolidBrush(ColorAvatar[6]); } //rwhite
                    if (partColor3 == "7") { leftColor = new SolidBrush(ColorAvatar[7]); } //rgrey
                    if (partColor3 == "8") { leftColor = new SolidBrush(ColorAvatar[8]); } //rlight blue
                    if (partColor3 == "9") { leftColor = new SolidBrush(ColorAvatar[9]); } //btan
                    if (partColor3 == "a") { leftColor = new SolidBrush(ColorAvatar[10]); } //brwolive
                    if (partColor3 == "b") { leftColor = new SolidBrush(ColorAvatar[11]); } //gblue
                    if (partColor3 == "c") { leftColor = new SolidBrush(ColorAvatar[12]); } //rgreen
                    if (partColor3 == "d") { leftColor = new SolidBrush(ColorAvatar[13]); } //yorange
                    if (partColor3 == "e") { leftColor = new SolidBrush(ColorAvatar[14]); } //ypurple

                    // The right arm reads partColor4. Code "b" gives ColorAvatar[11].
                    if (partColor4 == "1") { rightColor = new SolidBrush(ColorAvatar[1]); } //xdefalt
                    if (partColor4 == "2") { rightColor = new SolidBrush(ColorAvatar[2]); } //obcklack
                    if (partColor4 == "3") { rightColor = new SolidBrush(ColorAvatar[3]); } //rcream
                    if (partColor4 == "4") { rightColor = new SolidBrush(ColorAvatar[4]); } //robange
                    if (partColor4 == "5") { rightColor = new SolidBrush(ColorAvatar[5]); } //ybrown
                    if (partColor4 == "6") { rightColor = new SolidBrush(ColorAvatar[6]); } //rwhite
                    if (partColor4 == "7") { rightColor = new SolidBrush(ColorAvatar[7]); } //rgrey
                    if (partColor4 == "8") { rightColor = new SolidBrush(ColorAvatar[8]); } //rlight blue
                    if (partColor4 == "9") { rightColor = new SolidBrush(ColorAvatar[9]); } //btan
                    if (partColor4 == "a") { rightColor = new SolidBrush(ColorAvatar[10]); } //brwolive
                    if (partColor4 == "b") { rightColor = new SolidBrush(ColorAvatar[11]); } //gblue
                    if (partColor4 == "c") { rightColor = new SolidBrush(ColorAvatar[12]); } //rgreen
                    if (partColor4 == "d") { rightColor = new SolidBrush(ColorAvatar[13]); } //yorange
                    if (partColor4 == "e") { rightColor = new SolidBrush(ColorAvatar[14]); } //ypurple

                    // The left leg reads partColor5. Code "9" gives ColorAvatar[9].
                    if (partColor5 == "1") { legLeftColor = new SolidBrush(ColorAvatar[1]); } //xdefalt
                    if (partColor5 == "2") { legLeftColor = new SolidBrush(ColorAvatar[2]); } //obcklack
                    if (partColor5 == "3") { legLeftColor = new SolidBrush(ColorAvatar[3]); } //rcream
                    if (partColor5 == "4") { legLeftColor = new SolidBrush(ColorAvatar[4]); } //robange
                    if (partColor5 == "5") { legLeftColor = new SolidBrush(ColorAvatar[5]); } //ybrown
                    if (partColor5 == "6") { legLeftColor = new SolidBrush(ColorAvatar[6]); } //rwhite
                    if (partColor5 == "7") { legLeftColor = new SolidBrush(ColorAvatar[7]); } //rgrey
                    if (partColor5 == "8") { legLeftColor = new SolidBrush(ColorAvatar[8]); } //rlight blue
                    if (partColor5 == "9") { legLeftColor = new SolidBrush(ColorAvatar[9]); } //btan
                    if (partColor5 == "a") { legLeftColor = new SolidBrush(ColorAvatar[10]); } //brwolive
                    if (partColor5 == "b") { legLeftColor = new SolidBrush(ColorAvatar[11]); } //gblue
                    if (partColor5 == "c") { legLeftColor = new SolidBrush(ColorAvatar[12]); } //rgreen
                    if (partColor5 == "d") { legLeftColor = new SolidBrush(ColorAvatar[13]); } //yorange
                    if (partColor5 == "e") { legLeftColor = new SolidBrush(ColorAvatar[14]); } //ypurple

                    // The right leg reads partColor6. Code "d" gives ColorAvatar[13], the same as
                    // code "7" does under \sapari.
                    if (partColor6 == "1") { legRightColor = new SolidBrush(ColorAvatar[1]); } //xdefalt
                    if (partColor6 == "2") { legRightColor = new SolidBrush(ColorAvatar[2]); } //obcklack
                    if (partColor6 == "3") { legRightColor = new SolidBrush(ColorAvatar[3]); } //rcream
                    if (partColor6 == "4") { legRightColor = new SolidBrush(ColorAvatar[4]); } //robange
                    if (partColor6 == "5") { legRightColor = new SolidBrush(ColorAvatar[5]); } //ybrown
                    if (partColor6 == "6") { legRightColor = new SolidBrush(ColorAvatar[6]); } //rwhite
                    if (partColor6 == "7") { legRightColor = new SolidBrush(ColorAvatar[7]); } //rgrey
                    if (partColor6 == "8") { legRightColor = new SolidBrush(ColorAvatar[8]); } //rlight blue
                    if (partColor6 == "9") { legRightColor = new SolidBrush(ColorAvatar[9]); } //btan
                    if (partColor6 == "a") { legRightColor = new SolidBrush(ColorAvatar[10]); } //brwolive
                    if (partColor6 == "b") { legRightColor = new SolidBrush(ColorAvatar[11]); } //gblue
                    if (partColor6 == "c") { legRightColor = new SolidBrush(ColorAvatar[12]); } //rgreen
                    if (partColor6 == "d") { legRightColor = new SolidBrush(ColorAvatar[13]); } //yorange
                    if (partColor6 == "e") { legRightColor = new SolidBrush(ColorAvatar[14]); } //ypurple
                }

                // For each part the outline is drawn before the fill, using the same box. Swapping
                // the two calls would change which of them ends on top where they overlap. Parts
                // are painted head, arms, legs, then body.
                e.Graphics.DrawEllipse(penDefine, head[0], head[1], head[2], head[3]);
                e.Graphics.FillEllipse(headColor, head[0], head[1], head[2], head[3]);
                // The arms are drawn before the body, so if a larger body box ever reached them,
                // the body would cover them.
                e.Graphics.DrawEllipse(penDefine, left[0], left[1], left[2], left[3]);
                e.Graphics.FillEllipse(leftColor, left[0], left[1], left[2], left[3]);
                e.Graphics.DrawEllipse(penDefine, right[0], right[1], right[2], right[3]);
                e.Graphics.FillEllipse(rightColor, right[0], right[1], right[2], right[3]);
                // The left leg comes before the right, though at every listed size the two boxes
                // stay at least 20 pixels apart.
                e.Graphics.DrawEllipse(penDefine, LL[0], LL[1], LL[2], LL[3]);
                e.Graphics.FillEllipse(legLeftColor, LL[0], LL[1], LL[2], LL[3]);
                e.Graphics.DrawEllipse(penDefine, RL[0], RL[1], RL[2], RL[3]);
                e.Graphics.FillEllipse(legRightColor, RL[0], RL[1], RL[2], RL[3]);
                // The body is painted last, so at body code 5, where its box reaches y 160, it
                // sits on top of the leg boxes that start there.
                e.Graphics.DrawEllipse(penDefine, body[0], body[1], body[2], body[3]);
                e.Graphics.FillEllipse(bodyColor, body[0], body[1], body[2], body[3]);
            }
            else if (type == TypeAvatar.WingBodyArmsLegs)
            {

                // The wing branch rebuilds the list under the same firsttime rule. Only the first
                // name differs from the head branch, so slot 0, partScale1 and partColor1 all
                // refer to the wing, and the other slots keep their head-branch meaning.
                if (firsttime == 0)
                {
                    cbParts.Items.Clear();
                    cbParts.Items.Add("Wing");
                    cbParts.Items.Add("Body");
                    cbParts.Items.Add("Left Arm");
                    cbParts.Items.Add("Right Arm");
                    cbParts.Items.Add("Left Leg");
                    cbParts.Items.Add("Right Leg");

                    // Same index check as the head branch: with six items, a lastpartselected of 0
                    // to 5 is kept and larger values reset to 0.
                    if (cbParts.Items.Count - 1 >= lastpartselected)
                    {
                        cbParts.SelectedIndex = lastpartselected;
                    }
                    else
                    {
                        lastpartselected = 0;
                        cbParts.SelectedIndex = lastpartselected;
                    }
                }

                // The six brushes start white here too. Only one file name has a preset in this
                // branch, so every other avatar starts fully white.
                Brush wingColor = new SolidBrush(Color.FromArgb(red, g, b));
                Brush wingbodyColor = new SolidBrush(Color.FromArgb(red, g, b));
                Brush wingLeftColor = new SolidBrush(Color.FromArgb(red, g, b));
                Brush wingRightColor = new SolidBrush(Color.FromArgb(red, g, b));
                Brush wingLegLeftColor = new SolidBrush(Color.FromArgb(red, g, b));
                Brush wingLegRightColor = new SolidBrush(Color.FromArgb(red, g, b));

                // Exact file-name match as in the head branch. This preset gives the wing and body
                // their own values and one shared value, (231, 227, 33), to both arms and both
                // legs.
                if (avatar == "21tamago.wrl") { wingColor = new SolidBrush(Color.FromArgb(198, 162, 165)); wingbodyColor = new SolidBrush(Color.FromArgb(247, 243, 247)); wingLeftColor = new SolidBrush(Color.FromArgb(231, 227, 33)); wingRightColor = new SolidBrush(Color.FromArgb(231, 227, 33)); wingLegLeftColor = new SolidBrush(Color.FromArgb(231, 227, 33)); wingLegRightColor = new SolidBrush(Color.FromArgb(231, 227, 33)); }

                // The default boxes use the same numbers as the head branch, so the wing takes the
                // head's place and the other five parts line up the same way.
                int[] wing = { 300, 30, 50, 50 };
                int[] wingbody = { 295, 90, 60, 60 };
                int[] wingleft = { 250, 90, 30, 30 };
                int[] wingright = { 370, 90, 30, 30 };
                int[] wingLL = { 285, 160, 30, 30 };
                int[] wingRL = { 335, 160, 30, 30 };

                // Only the wing has a scale rule here, and only for code "1", which gives the same
                // 25-pixel box as the head's code "1". Every other wing code, and every code in
                // partScale2 to partScale6, leaves the default boxes.
                if (partScale1 == "1") { wing[0] = 313; wing[1] = 40; wing[2] = 25; wing[3] = 25; }

                // The palette is chosen by path as in the head branch, with the same codes mapped
                // to the same ColorAvatar indexes, but the results go to the wing-branch brushes.
                if (pathworld.EndsWith("\\sapari"))
                {
                    // Code "1" here gives ColorAvatar[2] and code "7" gives ColorAvatar[13]. Codes
                    // outside "1" to "7" keep the white or preset brush.
                    if (partColor1 == "1") { wingColor = new SolidBrush(ColorAvatar[2]); } //obcklack
                    if (partColor1 == "2") { wingColor = new SolidBrush(ColorAvatar[6]); } //rwhite
                    if (partColor1 == "3") { wingColor = new SolidBrush(ColorAvatar[12]); } //rgreen
                    if (partColor1 == "4") { wingColor = new SolidBrush(ColorAvatar[11]); } //gblue
                    if (partColor1 == "5") { wingColor = new SolidBrush(ColorAvatar[9]); } //btan
                    if (partColor1 == "6") { wingColor = new SolidBrush(ColorAvatar[14]); } //ypurple
                    if (partColor1 == "7") { wingColor = new SolidBrush(ColorAvatar[13]); } //yorange

                    // The body again reads partColor2, so a body colour chosen under one avatar
                    // type carries over to the other.
                    if (partColor2 == "1") { wingbodyColor = new SolidBrush(ColorAvatar[2]); } //obcklack
                    if (partColor2 == "2") { wingbodyColor = new SolidBrush(ColorAvatar[6]); } //rwhite
                    if (partColor2 == "3") { wingbodyColor = new SolidBrush(ColorAvatar[12]); } //rgreen
                    if (partColor2 == "4") { wingbodyColor = new SolidBrush(ColorAvatar[11]); } //gblue
                    if (partColor2 == "5") { wingbodyColor = new SolidBrush(ColorAvatar[9]); } //btan
                    if (partColor2 == "6") { wingbodyColor = new SolidBrush(ColorAvatar[14]); } //ypurple
                    if (partColor2 == "7") { wingbodyColor = new SolidBrush(ColorAvatar[13]); } //yorange

                    if (partColor3 == "1") { wingLeftColor = new SolidBrush(ColorAvatar[2]); } //obcklack
                    if (partColor3 == "2") { wingLeftColor = new SolidBrush(ColorAvatar[6]); } //rwhite
                    if (partColor3 == "3") { wingLeftColor = new SolidBrush(ColorAvatar[12]); } //rgreen
                    if (partColor3 == "4") { wingLeftColor = new SolidBrush(ColorAvatar[11]); } //gblue
                    if (partColor3 == "5") { wingLeftColor = new SolidBrush(ColorAvatar[9]); } //btan
                    if (partColor3 == "6") { wingLeftColor = new SolidBrush(ColorAvatar[14]); } //ypurple
                    if (partColor3 == "7") { wingLeftColor = new SolidBrush(ColorAvatar[13]); } //yorange

                    if (partColor4 == "1") { wingRightColor = new SolidBrush(ColorAvatar[2]); } //obcklack
                    if (partColor4 == "2") { wingRightColor = new SolidBrush(ColorAvatar[6]); } //rwhite
                    if (partColor4 == "3") { wingRightColor = new SolidBrush(ColorAvatar[12]); } //rgreen
                    if (partColor4 == "4") { wingRightColor = new SolidBrush(ColorAvatar[11]); } //gblue
                    if (partColor4 == "5") { wingRightColor = new SolidBrush(ColorAvatar[9]); } //btan
                    if (partColor4 == "6") { wingRightColor = new SolidBrush(ColorAvatar[14]); } //ypurple
                    if (partColor4 == "7") { wingRightColor = new SolidBrush(ColorAvatar[13]); } //yorange

                    if (partColor5 == "1") { wingLegLeftColor = new SolidBrush(ColorAvatar[2]); } //obcklack
                    if (partColor5 == "2") { wingLegLeftColor = new SolidBrush(ColorAvatar[6]); } //rwhite
                    if (partColor5 == "3") { wingLegLeftColor = new SolidBrush(ColorAvatar[12]); } //rgreen
                    if (partColor5 == "4") { wingLegLeftColor = new SolidBrush(ColorAvatar[11]); } //gblue
                    if (partColor5 == "5") { wingLegLeftColor = new SolidBrush(ColorAvatar[9]); } //btan
                    if (partColor5 == "6") { wingLegLeftColor = new SolidBrush(ColorAvatar[14]); } //ypurple
                    if (partColor5 == "7") { wingLegLeftColor = new SolidBrush(ColorAvatar[13]); } //yorange

                    if (partColor6 == "1") { wingLegRightColor = new SolidBrush(ColorAvatar[2]); } //obcklack
                    if (partColor6 == "2") { wingLegRightColor = new SolidBrush(ColorAvatar[6]); } //rwhite
                    if (partColor6 == "3") { wingLegRightColor = new SolidBrush(ColorAvatar[12]); } //rgreen
                    if (partColor6 == "4") { wingLegRightColor = new SolidBrush(ColorAvatar[11]); } //gblue
                    if (partColor6 == "5") { wingLegRightColor = new SolidBrush(ColorAvatar[9]); } //btan
                    if (partColor6 == "6") { wingLegRightColor = new SolidBrush(ColorAvatar[14]); } //ypurple
                    if (partColor6 == "7") { wingLegRightColor = new SolidBrush(ColorAvatar[13]); } //yorange
                }
                else
                {
                    // The hexadecimal rule applies again: the value of the code is the ColorAvatar
                    // index, and upper-case letters or "0" leave the brush unchanged.
                    if (partColor1 == "1") { wingColor = new SolidBrush(ColorAvatar[1]); } //xdefalt
                    if (partColor1 == "2") { wingColor = new SolidBrush(ColorAvatar[2]); } //obcklack
                    if (partColor1 == "3") { wingColor = new SolidBrush(ColorAvatar[3]); } //rcream
                    if (partColor1 == "4") { wingColor = new SolidBrush(ColorAvatar[4]); } //robange
                    if (partColor1 == "5") { wingColor = new SolidBrush(ColorAvatar[5]); } //ybrown
                    if (partColor1 == "6") { wingColor = new SolidBrush(ColorAvatar[6]); } //rwhite
                    if (partColor1 == "7") { wingColor = new SolidBrush(ColorAvatar[7]); } //rgrey
                    if (partColor1 == "8") { wingColor = new SolidBrush(ColorAvatar[8]); } //rlight blue
                    if (partColor1 == "9") { wingColor = new SolidBrush(ColorAvatar[9]); } //btan
                    // "a" gives index 10, the same mapping as in the head branch.
                    if (partColor1 == "a") { wingColor = new SolidBrush(ColorAvatar[10]); } //brwolive
                    if (partColor1 == "b") { wingColor = new SolidBrush(ColorAvatar[11]); } //gblue
                    if (partColor1 == "c") { wingColor = new SolidBrush(ColorAvatar[12]); } //rgreen
                    if (partColor1 == "d") { wingColor = new SolidBrush(ColorAvatar[13]); } //yorange
                    // "e" gives index 14, so this branch also needs at least 15 palette entries.
                    if (partColor1 == "e") { wingColor = new SolidBrush(ColorAvatar[14]); } //ypurple

                    if (partColor2 == "1") { wingbodyColor = new SolidBrush(ColorAvatar[1]); } //xdefalt
                    if (partColor2 == "2") { wingbodyColor = new SolidBrush(ColorAvatar[2]); } //obcklack
                    if (partColor2 == "3") { wingbodyColor = new SolidBrush(ColorAvatar[3]); } //rcream
                    if (partColor2 == "4") { wingbodyColor = new SolidBrush(ColorAvatar[4]); } //robange
                    if (partColor2 == "5") { wingbodyColor = new SolidBrush(ColorAvatar[5]); } //ybrown
                    if (partColor2 == "6") { wingbodyColor = new SolidBrush(ColorAvatar[6]); } //rwhite
                    if (partColor2 == "7") { wingbodyColor = new SolidBrush(ColorAvatar[7]); } //rgrey
                    if (partColor2 == "8") { wingbodyColor = new SolidBrush(ColorAvatar[8]); } //rlight blue
                    if (partColor2 == "9") { wingbodyColor = new SolidBrush(ColorAvatar[9]); } //btan
                    if (partColor2 == "a") { wingbodyColor = new SolidBrush(ColorAvatar[10]); } //brwolive
                    if (partColor2 == "b") { wingbodyColor = new SolidBrush(ColorAvatar[11]); } //gblue
                    if (partColor2 == "c") { wingbodyColor = new SolidBrush(ColorAvatar[12]); } //rgreen
                    if (partColor2 == "d") { wingbodyColor = new SolidBrush(ColorAvatar[13]); } //yorange
                    if (partColor2 == "e") { wingbodyColor = new SolidBrush(ColorAvatar[14]); } //ypurple

                    if (partColor3 == "1") { wingLeftColor = new SolidBrush(ColorAvatar[1]); } //xdefalt
                    if (partColor3 == "2") { wingLeftColor = new SolidBrush(ColorAvatar[2]); } //obcklack
                    if (partColor3 == "3") { wingLeftColor = new SolidBrush(ColorAvatar[3]); } //rcream
                    if (partColor3 == "4") { wingLeftColor = new SolidBrush(ColorAvatar[4]); } //robange
                    if (partColor3 == "5") { wingLeftColor = new SolidBrush(ColorAvatar[5]); } //ybrown
                    if (partColor3 == "6") { wingLeftColor = new SolidBrush(ColorAvatar[6]); } //rwhite
                    if (partColor3 == "7") { wingLeftColor = new SolidBrush(ColorAvatar[7]); } //rgrey
                    if (partColor3 == "8") { wingLeftColor = new SolidBrush(ColorAvatar[8]); } //rlight blue
                    if (partColor3 == "9") { wingLeftColor = new SolidBrush(ColorAvatar[9]); } //btan
                    if (partColor3 == "a") { wingLeftColor = new SolidBrush(ColorAvatar[10]); } //brwolive
                    if (partColor3 == "b") { wingLeftColor = new SolidBrush(ColorAvatar[11]); } //gblue
                    if (partColor3 == "c") { wingLeftColor = new SolidBrush(ColorAvatar[12]); } //rgreen
                    if (partColor3 == "d") { wingLeftColor = new SolidBrush(ColorAvatar[13]); } //yorange
                    if (partColor3 == "e") { wingLeftColor = new SolidBrush(ColorAvatar[14]); } //ypurple

                    if (partColor4 == "1") { wingRightColor = new SolidBrush(ColorAvatar[1]); } //xdefalt
                    if (partColor4 == "2") { wingRightColor = new SolidBrush(ColorAvatar[2]); } //obcklack
                    if (partColor4 == "3") { wingRightColor = new SolidBrush(ColorAvatar[3]); } //rcream
                    if (partColor4 == "4") { wingRightColor = new SolidBrush(ColorAvatar[4]); } //robange
                    if (partColor4 == "5") { wingRightColor = new SolidBrush(ColorAvatar[5]); } //ybrown
                    if (partColor4 == "6") { wingRightColor = new SolidBrush(ColorAvatar[6]); } //rwhite
                    if (partColor4 == "7") { wingRightColor = new SolidBrush(ColorAvatar[7]); } //rgrey
                    if (partColor4 == "8") { wingRightColor = new SolidBrush(ColorAvatar[8]); } //rlight blue
                    if (partColor4 == "9") { wingRightColor = new SolidBrush(ColorAvatar[9]); } //btan
                    if (partColor4 == "a") { wingRightColor = new SolidBrush(ColorAvatar[10]); } //brwolive
                    if (partColor4 == "b") { wingRightColor = new SolidBrush(ColorAvatar[11]); } //gblue
                    if (partColor4 == "c") { wingRightColor = new SolidBrush(ColorAvatar[12]); } //rgreen
                    if (partColor4 == "d") { wingRightColor = new SolidBrush(ColorAvatar[13]); } //yorange
                    if (partColor4 == "e") { wingRightColor = new SolidBrush(ColorAvatar[14]); } //ypurple

                    if (partColor5 == "1") { wingLegLeftColor = new SolidBrush(ColorAvatar[1]); } //xdefalt
                    if (partColor5 == "2") { wingLegLeftColor = new SolidBrush(ColorAvatar[2]); } //obcklack
                    if (partColor5 == "3") { wingLegLeftColor = new SolidBrush(ColorAvatar[3]); } //rcream
                    if (partColor5 == "4") { wingLegLeftColor = new SolidBrush(ColorAvatar[4]); } //robange
                    if (partColor5 == "5") { wingLegLeftColor = new SolidBrush(ColorAvatar[5]); } //ybrown
                    if (partColor5 == "6") { wingLegLeftColor = new SolidBrush(ColorAvatar[6]); } //rwhite
                    if (partColor5 == "7") { wingLegLeftColor = new SolidBrush(ColorAvatar[7]); } //rgrey
                    if (partColor5 == "8") { wingLegLeftColor = new SolidBrush(ColorAvatar[8]); } //rlight blue
                    if (partColor5 == "9") { wingLegLeftColor = new SolidBrush(ColorAvatar[9]); } //btan
                    if (partColor5 == "a") { wingLegLeftColor = new SolidBrush(ColorAvatar[10]); } //brwolive
                    if (partColor5 == "b") { wingLegLeftColor = new SolidBrush(ColorAvatar[11]); } //gblue
                    if (partColor5 == "c") { wingLegLeftColor = new SolidBrush(ColorAvatar[12]); } //rgreen
                    if (partColor5 == "d") { wingLegLeftColor = new SolidBrush(ColorAvatar[13]); } //yorange
                    if (partColor5 == "e") { wingLegLeftColor = new SolidBrush(ColorAvatar[14]); } //ypurple

                    if (partColor6 == "1") { wingLegRightColor = new SolidBrush(ColorAvatar[1]); } //xdefalt
                    if (partColor6 == "2") { wingLegRightColor = new SolidBrush(ColorAvatar[2]); } //obcklack
                    if (partColor6 == "3") { wingLegRightColor = new SolidBrush(ColorAvatar[3]); } //rcream
                    if (partColor6 == "4") { wingLegRightColor = new SolidBrush(ColorAvatar[4]); } //robange
                    if (partColor6 == "5") { wingLegRightColor = new SolidBrush(ColorAvatar[5]); } //ybrown
                    if (partColor6 == "6") { wingLegRightColor = new SolidBrush(ColorAvatar[6]); } //rwhite
                    if (partColor6 == "7") { wingLegRightColor = new SolidBrush(ColorAvatar[7]); } //rgrey
                    if (partColor6 == "8") { wingLegRightColor = new SolidBrush(ColorAvatar[8]); } //rlight blue
                    if (partColor6 == "9") { wingLegRightColor = new SolidBrush(ColorAvatar[9]); } //btan
                    if (partColor6 == "a") { wingLegRightColor = new SolidBrush(ColorAvatar[10]); } //brwolive
                    if (partColor6 == "b") { wingLegRightColor = new SolidBrush(ColorAvatar[11]); } //gblue
                    if (partColor6 == "c") { wingLegRightColor = new SolidBrush(ColorAvatar[12]); } //rgreen
                    if (partColor6 == "d") { wingLegRightColor = new SolidBrush(ColorAvatar[13]); } //yorange
                    if (partColor6 == "e") { wingLegRightColor = new SolidBrush(ColorAvatar[14]); } //ypurple
                }

                // The wing is the only part drawn as a rectangle. DrawRectangle and FillRectangle
                // take the same { x, y, width, height } box an ellipse call would, so the default
                // wing fills the full 50 by 50 square at (300, 30).
                e.Graphics.DrawRectangle(penDefine, wing[0], wing[1], wing[2], wing[3]);
                e.Graphics.FillRectangle(wingColor, wing[0], wing[1], wing[2], wing[3]);
                // The remaining five parts are ellipses, drawn in the same outline-then-fill order
                // as the head branch.
                e.Graphics.DrawEllipse(penDefine, wingleft[0], wingleft[1], wingleft[2], wingleft[3]);
                e.Graphics.FillEllipse(wingLeftColor, wingleft[0], wingleft[1], wingleft[2], wingleft[3]);
                e.Graphics.DrawEllipse(penDefine, wingright[0], wingright[1], wingright[2], wingright[3]);
                e.Graphics.FillEllipse(wingRightColor, wingright[0], wingright[1], wingright[2], wingright[3]);
                e.Graphics.DrawEllipse(penDefine, wingLL[0], wingLL[1], wingLL[2], wingLL[3]);
                e.Graphics.FillEllipse(wingLegLeftColor, wingLL[0], wingLL[1], wingLL[2], wingLL[3]);
                e.Graphics.DrawEllipse(penDefine, wingRL[0], wingRL[1], wingRL[2], wingRL[3]);
                e.Graphics.FillEllipse(wingLegRightColor, wingRL[0], wingRL[1], wingRL[2], wingRL[3]);
                // The body is painted last here too, so it covers any part whose box overlaps it.
                e.Graphics.DrawEllipse(penDefine, wingbody[0], wingbody[1], wingbody[2], wingbody[3]);
                e.Graphics.FillEllipse(wingbodyColor, wingbody[0], wingbody[1], wingbody[2], wingbody[3]);
            }

            // Marks the first paint as done. This stops the part list being rebuilt on later
            // paints. It is also set for a type that matches neither branch.
            firsttime = 1;
        }

    }
}
