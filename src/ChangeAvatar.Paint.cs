/*
 * Paints the avatar edit tab by choosing a body layout for the current avatar model file name and
 * passing it, with the current part colour and scale values, to DrawAvtrEdit. The avatar field is
 * tested in two stages: a name whose first three characters IsNumber accepts goes to a small
 * numeric block, and any other name is compared against a fixed list of model file names. Every
 * path that gets past the prefix test makes one DrawAvtrEdit call and then returns, so one paint
 * produces one drawing. The only state read is the avatar string and the twelve
 * partColor/partScale fields it shares with the rest of the form.
 */
using Microsoft.Win32;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SAPARiLauncher
{
    public partial class ChangeAvatar : Form
    {
        #region Drawing

        /// <summary>
        /// Runs each time Windows Forms raises Paint for the edit tab. The handler assigns no
        /// fields itself; it reads avatar, picks a TypeAvatar value and forwards the PaintEventArgs
        /// unchanged, so DrawAvtrEdit gets the same event data this tab was given. In every branch
        /// the second argument is built by the same expression from partColor1/partScale1 through
        /// partColor6/partScale6, so the layout is the only thing a branch decides. Because the
        /// fields are read at paint time, a change to a colour, scale or avatar only shows once the
        /// tab is painted again.
        /// </summary>
        private void tabEdit_Paint(object sender, PaintEventArgs e)
        {
            // Remove(3) keeps the first three characters. For "100ogin.wrl" the tested text is
            // "100", and for "01cat.wrl" it is "01c". The order of the two stages matters: if
            // IsNumber accepted a prefix such as "01c", that name would take this block and never
            // reach its own entry in the list below. avatar must not be null and must be at least
            // three characters long, or the call throws before any layout is chosen.
            if (IsNumber(avatar.Remove(3)))
            {
                // Inside the numeric block only two exact names get a different layout. Every
                // other name that passes the prefix test falls to the else below and gets the
                // four-limb default. The comparison is ordinal and case-sensitive, so
                // "100OGIN.wrl" would not match here.
                if (avatar == "100ogin.wrl")
                {
                    // HeadBodyArmsLeg, with a singular leg, is the same layout the name list gives
                    // to 24iruka.wrl, 25same.wrl and 99osato.wrl. If those models change shape
                    // together, all of these calls have to be changed together.
                    DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLeg, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                    // This return keeps the name list below from also running. Without it, control
                    // would leave the numeric block, go on to the list, and for this name reach
                    // the final else, which would draw the avatar a second time with
                    // HeadBodyArmsLegs over the first drawing.
                    return;
                }
                else if (avatar == "101hime.wrl")
                {
                    // 101hime.wrl gets exactly the same layout and arguments as 100ogin.wrl. The
                    // two are separate comparisons, so a new layout for one of them needs only its
                    // own call changed.
                    DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLeg, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                    // Leaves the handler for the same reason as the first return in this block:
                    // the name list must not draw a second time.
                    return;
                }
                else
                {
                    // Reached for any name that passed the prefix test but is neither of the two
                    // names above. It uses the same layout as the default at the end of the name
                    // list, so these numeric-prefixed models look like an unlisted name unless a
                    // case is added above.
                    DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                    // Leaving here matters just as much as in the other two numeric branches.
                    // Without it, a name like this would also fall through to the list's final
                    // else and be drawn twice.
                    return;
                }
            }

            // The list is checked top to bottom and stops at the first exact, case-sensitive
            // match. Each file name appears once, so the order of entries does not change any
            // result. A name whose casing or path differs from the literals, such as "01CAT.wrl",
            // skips every entry and gets the default at the end. The literals carry two-digit
            // prefixes, so they reach this list only when IsNumber rejected their first three
            // characters, for example "01c".
            if (avatar == "01cat.wrl")
            {
                // HeadBodyArmsLegs is the layout used by most entries in this list and by the
                // final else. For any entry that uses it, the drawing is the same as for an
                // unlisted name, so its only effect is to keep this model on four limbs if the
                // default is ever changed.
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                // Each return ends the handler right after its single draw, so a paint never
                // reaches more than one DrawAvtrEdit call in this list.
                return;
            }
            else if (avatar == "02dog.wrl")
            {
                // Same layout and arguments as the cat entry. Giving this model its own shape
                // means changing only the TypeAvatar argument; the part expression has to stay
                // identical so that parts one to six stay in the same order as in every other
                // call.
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "03usagi.wrl")
            {
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "04risu.wrl")
            {
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "05nezu.wrl")
            {
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "06ara.wrl")
            {
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "07tanu.wrl")
            {
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "08peng.wrl")
            {
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "09saru.wrl")
            {
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "10saruoya.wrl")
            {
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "11boy.wrl")
            {
                // 11boy.wrl and 12girl.wrl use the same four-limb layout as the animal entries.
                // The list does not set human models apart from animal ones; the TypeAvatar value
                // is the only distinction.
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "12girl.wrl")
            {
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "13kuma.wrl")
            {
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "14usi.wrl")
            {
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "15uma.wrl")
            {
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "16tora.wrl")
            {
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "17hituji.wrl")
            {
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "18ino.wrl")
            {
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "19niwa.wrl")
            {
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "20hiyo.wrl")
            {
                // 20hiyo.wrl is the last entry in the unbroken run of HeadBodyArmsLegs models that
                // starts at 01cat.wrl. The next entry is the first one in the list with a
                // different layout.
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "21tamago.wrl")
            {
                // 21tamago.wrl is the only name anywhere in this handler that maps to
                // WingBodyArmsLegs. Removing this entry would silently give it the four-limb
                // default, because the final else catches every unmatched name.
                DrawAvtrEdit(e, TypeAvatar.WingBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "22riyu.wrl")
            {
                // 22riyu.wrl and 23riyuko.wrl go back to the standard layout, so the wing layout
                // above applies to that one name only.
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "23riyuko.wrl")
            {
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "24iruka.wrl")
            {
                // 24iruka.wrl and 25same.wrl take the singular-leg layout, as 100ogin.wrl,
                // 101hime.wrl and 99osato.wrl do. These five names are the only ones that get
                // HeadBodyArmsLeg.
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLeg, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "25same.wrl")
            {
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLeg, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "26hebi.wrl")
            {
                // 26hebi.wrl is the only name mapped to HeadBodyBodyTail. Like the wing layout, it
                // depends entirely on this exact string matching avatar.
                DrawAvtrEdit(e, TypeAvatar.HeadBodyBodyTail, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "27kappa.wrl")
            {
                // 27kappa.wrl and 98kappa.wrl are different literals and both get the standard
                // layout. Matching is on the full file name, so the shared suffix has no effect
                // and each needs its own entry.
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "28kaeru.wrl")
            {
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "29fiuku.wrl")
            {
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "30lion.wrl")
            {
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "31kitune.wrl")
            {
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "32arikui.wrl")
            {
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "33baku.wrl")
            {
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "34buta.wrl")
            {
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "35kaba.wrl")
            {
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "36kame.wrl")
            {
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "37kamono.wrl")
            {
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "38wani.wrl")
            {
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "39zou.wrl")
            {
                // 39zou.wrl ends another run of standard-layout entries. Its call is the same as
                // the default's, so it matters only if the default layout changes.
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "40iwa_pen.wrl")
            {
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "41mayu_pen.wrl")
            {
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "42azarashi.wrl")
            {
                // HeadBodyArmsTail covers the six consecutive entries 42azarashi.wrl through
                // 47ottosei.wrl and also 54tatsu.wrl further down. These seven names are the only
                // ones given this layout.
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsTail, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "43asika.wrl")
            {
                // Same tail layout as the entry above. Each name is compared separately, so
                // changing one model in this group means editing only its own call.
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsTail, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "44seiushi.wrl")
            {
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsTail, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "45seiushi_ko.wrl")
            {
                // 45seiushi_ko.wrl is a separate literal from 44seiushi.wrl. A longer name that
                // starts with a listed one does not match that entry, because == compares whole
                // strings.
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsTail, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "46goma.wrl")
            {
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsTail, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "47ottosei.wrl")
            {
                // 47ottosei.wrl is the last entry in the run of tail layouts; the next entry goes
                // back to four limbs.
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsTail, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "48rakko.wrl")
            {
                // 48rakko.wrl breaks the run of tail layouts and uses the standard layout, even
                // though it sits between tail-layout and tentacle-layout entries.
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "49tako.wrl")
            {
                // HeadLegHands is shared by 49tako.wrl, 50ika.wrl and 51kurage.wrl, three
                // consecutive entries. No other name in the handler uses it.
                DrawAvtrEdit(e, TypeAvatar.HeadLegHands, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "50ika.wrl")
            {
                DrawAvtrEdit(e, TypeAvatar.HeadLegHands, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "51kurage.wrl")
            {
                // 51kurage.wrl is the last of the three HeadLegHands entries.
                DrawAvtrEdit(e, TypeAvatar.HeadLegHands, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "52manbo.wrl")
            {
                // BodyFins is used only by 52manbo.wrl and 53anko.wrl. It is the only layout
                // chosen here whose name does not start with a head.
                DrawAvtrEdit(e, TypeAvatar.BodyFins, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "53anko.wrl")
            {
                DrawAvtrEdit(e, TypeAvatar.BodyFins, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "54tatsu.wrl")
            {
                // 54tatsu.wrl rejoins the HeadBodyArmsTail group, although it is not next to 42–47
                // in the list. Order has no effect, so it does not need to sit beside them.
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsTail, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "55pete.wrl")
            {
                // From 55pete.wrl the list goes back to the standard layout, apart from a few
                // single exceptions further down.
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "56holmes.wrl")
            {
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "57clare.wrl")
            {
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "58john.wrl")
            {
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "59jack.wrl")
            {
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "60maria.wrl")
            {
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "61ume.wrl")
            {
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "62bouzu.wrl")
            {
                // 62bouzu.wrl uses HeadBodyLegs, which leaves out the arms part. 81noriko.wrl is
                // the only other name with this layout.
                DrawAvtrEdit(e, TypeAvatar.HeadBodyLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "63ikuzou.wrl")
            {
                // 63ikuzou.wrl goes back to the standard layout straight after the HeadBodyLegs
                // exception.
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "64sayuri.wrl")
            {
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "65hanako.wrl")
            {
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "66mokichi.wrl")
            {
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "67shihan.wrl")
            {
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "68sanpei.wrl")
            {
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "69takuro.wrl")
            {
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "70hiroaki.wrl")
            {
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "71hitomi.wrl")
            {
                // 71hitomi.wrl uses HeadBodyColorLegs, a layout shared only with 77nana.wrl. The
                // part expression passed is still the same as everywhere else.
                DrawAvtrEdit(e, TypeAvatar.HeadBodyColorLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "72bocchan.wrl")
            {
                // Back to the standard layout after the HeadBodyColorLegs exception.
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "73akio.wrl")
            {
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "74ryota.wrl")
            {
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "75satoru.wrl")
            {
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "76momo.wrl")
            {
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "77nana.wrl")
            {
                // Second and last HeadBodyColorLegs entry. A change to that layout's handling
                // inside DrawAvtrEdit affects only this name and 71hitomi.wrl.
                DrawAvtrEdit(e, TypeAvatar.HeadBodyColorLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "78naoko.wrl")
            {
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "79kyoko.wrl")
            {
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "80minako.wrl")
            {
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "81noriko.wrl")
            {
                // Second and last HeadBodyLegs entry, matching 62bouzu.wrl.
                DrawAvtrEdit(e, TypeAvatar.HeadBodyLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "82toshizou.wrl")
            {
                // 82toshizou.wrl begins a long run of standard-layout entries that goes on through
                // 98kappa.wrl.
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "83kagemaru.wrl")
            {
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "84kurokage.wrl")
            {
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "85kojirou.wrl")
            {
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "86heihachi.wrl")
            {
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "87zabieru.wrl")
            {
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "88tono.wrl")
            {
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "89osyou.wrl")
            {
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "90ochiyo.wrl")
            {
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "91benkei.wrl")
            {
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "92onihei.wrl")
            {
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "93takejirou.wrl")
            {
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "94momokage.wrl")
            {
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "95jyubei.wrl")
            {
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "96ittou.wrl")
            {
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "97magoroku.wrl")
            {
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "98kappa.wrl")
            {
                // 98kappa.wrl has its own entry separate from 27kappa.wrl, with the same layout.
                // Both would reach the default anyway if either entry were missing.
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else if (avatar == "99osato.wrl")
            {
                // 99osato.wrl is the last named entry and the third name in this list with the
                // singular-leg layout, after 24iruka.wrl and 25same.wrl.
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLeg, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                return;
            }
            else
            {
                // Default for any name no entry matched: a differently cased or prefixed file
                // name, or a new model that has not been listed. An unlisted model therefore draws
                // with four limbs instead of failing. A new model with a different shape needs its
                // own entry above this else.
                DrawAvtrEdit(e, TypeAvatar.HeadBodyArmsLegs, partColor1 + partScale1 + partColor2 + partScale2 + partColor3 + partScale3 + partColor4 + partScale4 + partColor5 + partScale5 + partColor6 + partScale6);
                // Ends the handler. The if/else chain covers every name, so this return and the
                // ones before it mean exactly one draw happens on each path through the list.
                return;
            }
        }

        #endregion

    }
}
