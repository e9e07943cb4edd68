/*
 * Fills a settings form's title and its control captions with translated messages looked up by
 * fixed numeric ids, and opens a fixed help topic from the same form. SetLanguage reads nothing
 * back from the form. It checks the shared message document held in Interface, then sets each
 * control's Text from Functions.GetTranslatedMessage. The ids and the controls stay matched only
 * through this list of assignments. Help_Click relies on the static help provider kept in
 * Functions. Every control field must be non-null when SetLanguage runs, because setting Text
 * through a null field throws.
 */
using System;
using System.Windows.Forms;

namespace SOLRERO
{
    public partial class frmProfile : Form
    {
        /// <summary>
        /// Takes the help file path from the static provider in Functions, so that provider's
        /// HelpNamespace must be set up before the click arrives; the sender and event arguments
        /// are ignored.
        /// </summary>
        private void Help_Click(object sender, EventArgs e)
        {
            // With HelpNavigator.TopicId, ShowHelp opens the topic whose id is the last argument.
            // String.Format turns 107777 into the text "107777", which is the form that argument
            // is passed in.
            Help.ShowHelp(this, Functions._helpProv.HelpNamespace, HelpNavigator.TopicId, String.Format("{0}", 107777));
        }

        /// <summary>
        /// Overwrites the form title and each listed control's Text with the message for its fixed
        /// id, always passing an empty string as the second argument. Every call reassigns all of
        /// these texts, so running it again leaves no leftover state in this form.
        /// </summary>
        private void SetLanguage()
        {
            // With no message document loaded, the method returns before touching any control, so
            // the form keeps the texts it already had and is never half updated. Callers get no
            // signal that this early return was taken.
            if (Interface._messageDoc == null)
                return;

            // The title is set first, from id 252. Ids of 252 and above each appear exactly once
            // in this method, while many lower ids are shared by several controls.
            Text = Functions.GetTranslatedMessage(252, "");

            // No assignment reads another control, so the order of these statements has no effect
            // within this method; blank lines only group them.
            c71671eb732698305632ea69babff599b.Text = Functions.GetTranslatedMessage(5, "");
            c3bd3f2be08e186abfe91daf8a9b2e972.Text = Functions.GetTranslatedMessage(6, "");
            ce9d00b5bb3c3c366d98edc9b96f6db39.Text = Functions.GetTranslatedMessage(8, "");

            c1f0824430c55cc3b52685f1a8d860ecc.Text = Functions.GetTranslatedMessage(47, "");

            // Ids 254 to 257 are used only in this run, so editing those messages changes just
            // these four captions.
            ce42c09fcef296e335b2a73b26273a596.Text = Functions.GetTranslatedMessage(254, "");
            c5cf787d88bd8bd782664f2211462bd45.Text = Functions.GetTranslatedMessage(255, "");
            cebfaaa819d97dd0625cce4de29bd72c4.Text = Functions.GetTranslatedMessage(256, "");
            c2cad032d1a598c03f76bd2ffe2be708a.Text = Functions.GetTranslatedMessage(257, "");

            cd22189e37269d8b3475e92173237cb11.Text = Functions.GetTranslatedMessage(258, "");
            c9fbbafb6ac17af86f6bacb9176a22169.Text = Functions.GetTranslatedMessage(259, "");
            c2b1f966b5310c2ff04cf05052ccf1c44.Text = Functions.GetTranslatedMessage(260, "");

            cf483a004ce1790bf23521cd4442d19fd.Text = Functions.GetTranslatedMessage(261, "");

            // Ids 64, 66 and 68 from this run are used again further down, so changing one of
            // those messages changes every control that uses it.
            cb0dad59e76f006fafa6e0788ea74d126.Text = Functions.GetTranslatedMessage(55, "");
            c55ab1738e1b7d688ea2305da24ed17b7.Text = Functions.GetTranslatedMessage(56, "");
            cd8c1618c377722f08d1e8856dd76f50b.Text = Functions.GetTranslatedMessage(57, "");
            c12d4b28fd0073928eb26de46f33dc107.Text = Functions.GetTranslatedMessage(262, "");
            c15fcae4885eb3c05a1ff1c06b5e4ac1c.Text = Functions.GetTranslatedMessage(263, "");
            cdd3323b4f4a4a7781e3e31f7e528cfa8.Text = Functions.GetTranslatedMessage(264, "");
            c8776382ce8f4c98bbc2f763175641ebd.Text = Functions.GetTranslatedMessage(265, "");
            cd6fa7a2a7f297f256adc009bf94b8f69.Text = Functions.GetTranslatedMessage(60, "");
            c31c8ab9530ebf7b6177a211f153f25f9.Text = Functions.GetTranslatedMessage(61, "");
            c686af40255b9281eb50590bd433a03a3.Text = Functions.GetTranslatedMessage(62, "");
            c1b70aa6cabe6f7a6535b676ba582e8e7.Text = Functions.GetTranslatedMessage(266, "");
            c7e35af327c0e0c2b52a3d9991a26e66c.Text = Functions.GetTranslatedMessage(267, "");
            // Two controls receive the same id 63, so they always show identical text.
            cb67ab83c9f9e4e9ac43cd51e8606795c.Text = Functions.GetTranslatedMessage(63, "");
            c5b273e249bb5896ddbedd15500182e5d.Text = Functions.GetTranslatedMessage(63, "");
            c0284be2c1960263b15b104f652af9e9f.Text = Functions.GetTranslatedMessage(64, "");
            c08331f68044e72ac7e3d47cd755662df.Text = Functions.GetTranslatedMessage(65, "");
            c7d09e45aef3d2d847af9716539b6881a.Text = Functions.GetTranslatedMessage(37, "");
            cc8c816b8758563cc0fa08727e7faf62e.Text = Functions.GetTranslatedMessage(66, "");
            c7e499a022e91cd091301f5792e5a5cb3.Text = Functions.GetTranslatedMessage(68, "");

            // This run reuses a few ids many times: 20, 21, 22, 23 and 25 each label several
            // controls. For example, id 21 is assigned at six places in this run alone.
            c304612c010929fe5c4130fc130d9984e.Text = Functions.GetTranslatedMessage(268, "");
            c4d308afcbbe360d58f5d3a6af574dec4.Text = Functions.GetTranslatedMessage(21, "");
            c181db49a1718661dbfab2b2236994115.Text = Functions.GetTranslatedMessage(21, "");
            cfbfae4276c3c748c01ebc4b85e2759b8.Text = Functions.GetTranslatedMessage(22, "");
            cd5bb91765a5a62a3d5ac78a32ba9bc78.Text = Functions.GetTranslatedMessage(23, "");
            c3b446fb55551938234ef386a5e3bec1a.Text = Functions.GetTranslatedMessage(23, "");
            ce8e9523170e0ec764eb1d8014c4cd5ed.Text = Functions.GetTranslatedMessage(22, "");
            c57647e7edeb5117b9cd56bdd4e32fcb0.Text = Functions.GetTranslatedMessage(21, "");
            c5a11e6374ce8ad4ba77665b060019b9c.Text = Functions.GetTranslatedMessage(25, "");
            c98a2174e3bed05685934f7e08c679ed6.Text = Functions.GetTranslatedMessage(25, "");
            c4a3101ab918660ac3608b22b8094bfe1.Text = Functions.GetTranslatedMessage(90, "");
            c5482d13b8d1006b2d5de73f6f175e052.Text = Functions.GetTranslatedMessage(76, "");
            cedd71e5c02bc96cddd329e512fd96a2c.Text = Functions.GetTranslatedMessage(269, "");
            ce7303120e44d1f14f55a6a687e82e897.Text = Functions.GetTranslatedMessage(270, "");
            cf1d0c38f8f3ae4edc3602739ea9a736d.Text = Functions.GetTranslatedMessage(22, "");
            c0bffa72fbc69a1a6a4c7ac6f20c6cd2b.Text = Functions.GetTranslatedMessage(85, "");
            c93354ba30873d808f8a051a9eb2ee3f5.Text = Functions.GetTranslatedMessage(21, "");
            cb6d16a3c13ef5bbdd649d4363a248d40.Text = Functions.GetTranslatedMessage(84, "");
            c34fe2740f3090455425af7d21a06ab55.Text = Functions.GetTranslatedMessage(71, "");
            cc3d12d62096b6f246cb8407a4ee7e6bf.Text = Functions.GetTranslatedMessage(25, "");
            c84dbf1fa224903bf5712c99f28c53a48.Text = Functions.GetTranslatedMessage(20, "");
            c08f2f7af53627afbd256e36b454545e6.Text = Functions.GetTranslatedMessage(77, "");
            ccac11935ad6a3583c713b32a8163b6ed.Text = Functions.GetTranslatedMessage(20, "");
            c35acb63ce51231de8c8af04f603f8727.Text = Functions.GetTranslatedMessage(78, "");
            c611c5f77e9f45f67761e16355e0c10f1.Text = Functions.GetTranslatedMessage(23, "");
            cadf6835357a9a115e526158d33c15efb.Text = Functions.GetTranslatedMessage(80, "");
            c8b919dfd4dc7a6bdc9f80ecdd5fd9000.Text = Functions.GetTranslatedMessage(81, "");
            c49296a9dc5e18178c7c9493bb7453c12.Text = Functions.GetTranslatedMessage(82, "");
            c72f4172cb19d3b6907e70fecf11249f4.Text = Functions.GetTranslatedMessage(83, "");
            c5349707299691ea347e95b2ac0f04947.Text = Functions.GetTranslatedMessage(22, "");
            c649f583bbbc04195c610eac65267b767.Text = Functions.GetTranslatedMessage(21, "");
            ccd9a89b40b9bc6f8018de7990ac7ce87.Text = Functions.GetTranslatedMessage(20, "");
            cfd6c301bb1bfce921624b4532d7e4dee.Text = Functions.GetTranslatedMessage(88, "");
            c8c35228bc84bd2f3dee4f4c7aa8c8851.Text = Functions.GetTranslatedMessage(89, "");
            cd5efae2bef75bc099c5e95684667cdc7.Text = Functions.GetTranslatedMessage(20, "");
            c52db2af0bbf3a23648231a49d4f0b935.Text = Functions.GetTranslatedMessage(23, "");
            c7df5804ba4c6060120bc6daa023aa044.Text = Functions.GetTranslatedMessage(25, "");
            // Id 24 is assigned only here, so this is the one control its message reaches.
            c3e6d2504cd45acb39fcf511c1e0af924.Text = Functions.GetTranslatedMessage(24, "");
            cf962bb0e6c8607a7fc16fd89dc35acc7.Text = Functions.GetTranslatedMessage(30, "");
            c699bbda85423667dd793086e340be1fa.Text = Functions.GetTranslatedMessage(71, "");
            c7c1ec2219c6b9017f520122ef0887915.Text = Functions.GetTranslatedMessage(22, "");
            c1fd927cc26560e9c63bb5be764414bf2.Text = Functions.GetTranslatedMessage(23, "");
            c8b3ae90133ea1b368a132c6f3c7fcb92.Text = Functions.GetTranslatedMessage(21, "");
            c4eb45b769daa14319232b426308f0176.Text = Functions.GetTranslatedMessage(92, "");
            ce1b706a8459fd44be642c8db5a92629f.Text = Functions.GetTranslatedMessage(25, "");
            c3045b6028de4728afc5b4ffa6865781d.Text = Functions.GetTranslatedMessage(91, "");
            c3547a6c6caf649a269463598d554b9b5.Text = Functions.GetTranslatedMessage(88, "");
            c9cae02b5fe08f39e6d8a3ae587e13fb0.Text = Functions.GetTranslatedMessage(80, "");
            cade6af573c96c549b1d3d2feaca40c32.Text = Functions.GetTranslatedMessage(89, "");
            cf4705d133ef2bebbad9c769773959e98.Text = Functions.GetTranslatedMessage(23, "");
            ccd5aeefa3b16cbebfe84e39a4e9104aa.Text = Functions.GetTranslatedMessage(22, "");
            c6ac6afb096c163565f6e41aded24e54e.Text = Functions.GetTranslatedMessage(76, "");
            c854079cfb1f968da656ddad724ec575e.Text = Functions.GetTranslatedMessage(25, "");

            // Only three ids appear in this run: 42 six times, 94 thirteen times and 95 three
            // times. Id 94 is used once more in the last run, so a change to that message reaches
            // fourteen controls.
            ce2ff5113925b02a1eec8d6c8cd898f0e.Text = Functions.GetTranslatedMessage(42, "");
            c87a098d693fef97231959556867f4f48.Text = Functions.GetTranslatedMessage(94, "");
            c33e1aa80c0007d4d9831d59cc0537e2f.Text = Functions.GetTranslatedMessage(42, "");
            cdcdb62c15a9537c1240cb685c9d6954e.Text = Functions.GetTranslatedMessage(94, "");
            c9b8da975a9facf50695fa966a92f9380.Text = Functions.GetTranslatedMessage(94, "");
            c27e40d88d113484fc491715b38c521f8.Text = Functions.GetTranslatedMessage(94, "");
            c8ae13cf49db8e50ab2e49f7cef80d278.Text = Functions.GetTranslatedMessage(94, "");
            cd9bb9f1e9f845dc7543e33553192e805.Text = Functions.GetTranslatedMessage(94, "");
            c8741f3e764c03dce63049fda83a9ac17.Text = Functions.GetTranslatedMessage(94, "");
            c44799726a199d36fb5870810fd75fd8b.Text = Functions.GetTranslatedMessage(95, "");
            c10829d48276403f8c4862bac506e7695.Text = Functions.GetTranslatedMessage(94, "");
            c8c9a0034a375f85bf48f99fafa2ef00c.Text = Functions.GetTranslatedMessage(95, "");
            c259788224ae946de3aef4bda6a39ca8d.Text = Functions.GetTranslatedMessage(42, "");
            cd68ca3354e07cccdb73819109f0d1de6.Text = Functions.GetTranslatedMessage(94, "");
            c2b0e3ec0f88c80109913a41828243296.Text = Functions.GetTranslatedMessage(42, "");
            c5c38a8077622078da9c5c7938b8992c0.Text = Functions.GetTranslatedMessage(95, "");
            c7dc7495d65a89fe69b89da507c1b7dfa.Text = Functions.GetTranslatedMessage(94, "");
            c42969f105b79a027fc21edd8a6c2cc79.Text = Functions.GetTranslatedMessage(94, "");
            ce575b0fbaf153125fa17d3b34a1699e1.Text = Functions.GetTranslatedMessage(94, "");
            c3ad0ee86bdc018fe9dc36b8bf351b379.Text = Functions.GetTranslatedMessage(42, "");
            c0f52e4922b912edda93c00b41a08ef18.Text = Functions.GetTranslatedMessage(94, "");
            c9f54835c4160186657aa756886a87b61.Text = Functions.GetTranslatedMessage(42, "");

            // Ids 97 and 98 return two runs later, so those captions change together with their
            // later twins.
            c229111f57bd26fcb7ace9c060a4fd44b.Text = Functions.GetTranslatedMessage(97, "");
            ca7a8c9c1c44942c359cd8e416bc58f6f.Text = Functions.GetTranslatedMessage(98, "");
            cf488dc5d3393e52356a7e8fd7c2953e0.Text = Functions.GetTranslatedMessage(101, "");
            cf284c86eb3e6905c04c0adbc195a892d.Text = Functions.GetTranslatedMessage(102, "");
            c003ed92afa90c773ab1186ab2d9254e3.Text = Functions.GetTranslatedMessage(103, "");
            c3c80c44da49e8b5a5e0398cb0fce7a17.Text = Functions.GetTranslatedMessage(99, "");
            c5c346ba44dddc3d9d41654722682bda1.Text = Functions.GetTranslatedMessage(100, "");

            // Ids 271 and 272 are unique to this run, while the next two controls repeat 97 and 98
            // from the run before.
            c93be6efb865e9b01d817298758e1fb4f.Text = Functions.GetTranslatedMessage(271, "");
            ca6b5f4e47e659ab37a202ffcf58acc97.Text = Functions.GetTranslatedMessage(272, "");
            c6fad26599d38a565ddeaa386bfd73746.Text = Functions.GetTranslatedMessage(97, "");
            c9c670dee39aa9e267dbfa3bfa1ae14fc.Text = Functions.GetTranslatedMessage(98, "");

            // Id 273 is used only here, while 64, 66 and 68 repeat ids from the earlier run, so
            // those controls share text with their counterparts there.
            cd96a91bb96c87bed1eba01794f67741d.Text = Functions.GetTranslatedMessage(273, "");
            caa7cb2da5f1b63834a0256de7849c22a.Text = Functions.GetTranslatedMessage(105, "");
            c395066955d213b2ddf4b3544e3465050.Text = Functions.GetTranslatedMessage(107, "");
            cdc03885d0509a20b214808839a2f322a.Text = Functions.GetTranslatedMessage(66, "");
            c61a004b7b665c202e01fcdda7ba5c968.Text = Functions.GetTranslatedMessage(64, "");
            cc4fab9e00297240cbb63b43576c4c6bf.Text = Functions.GetTranslatedMessage(274, "");
            ce0809873a36f97e480b1c0f1afdf2dce.Text = Functions.GetTranslatedMessage(68, "");
            cce5ef18197272ef8070f32a55f01707f.Text = Functions.GetTranslatedMessage(108, "");

            // Id 275 is unique, and the next control reuses 94, the most widely shared id in the
            // method. A control added to the form keeps its designer text until a line for it is
            // added here. Removing a control without removing its line stops the build.
            c959393aabac8b2ff1a4ebb4fe7f17c1e.Text = Functions.GetTranslatedMessage(275, "");
            cb84aa63593a51060e72a85db58105348.Text = Functions.GetTranslatedMessage(94, "");
            c5cb2bdb1abc79de5f615511407031473.Text = Functions.GetTranslatedMessage(109, "");
            // This last assignment ends the method. The method returns nothing, and nothing after
            // this line depends on the texts set above.
            c7f29d428607b30c46651153741baa6dd.Text = Functions.GetTranslatedMessage(110, "");
        }
    }
}
