namespace SOLRERO
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class frmProfile : Form
    {
        // Funkcja inicjalizująca
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProfile));

            this.c0a6f0bf448a395313658f3f80f167a11 = new TabControl();
            this.cd96a91bb96c87bed1eba01794f67741d = new TabPage();
            this.c2b1f966b5310c2ff04cf05052ccf1c44 = new CheckBox();
            this.cfb71603767c11d7ca164e8a957d4ce2f = new StationTextBox();
            this.cedd71e5c02bc96cddd329e512fd96a2c = new Label();
            this.c2f9c67ecaa6ef421f317d44f033b9e77 = new ComboBox();
            this.ce7303120e44d1f14f55a6a687e82e897 = new Label();
            this.cc2b08b330f4db81090a050e311fecd50 = new AcColorComboBox();
            this.c686af40255b9281eb50590bd433a03a3 = new GroupBox();
            this.cf581b33be6b15fa547c299748e9fb20d = new AcNumericFBox();
            this.cb4dd0d0ce0665f7585459eee449f6033 = new AcNumericFBox();
            this.c7dc7495d65a89fe69b89da507c1b7dfa = new Label();
            this.c5c38a8077622078da9c5c7938b8992c0 = new Label();
            this.c31c8ab9530ebf7b6177a211f153f25f9 = new GroupBox();
            this.c4ce297f9840067b7df00f41939814ded = new AcNumericFBox();
            this.c4d67665ce9616a32f9eda83b5e4a15bf = new AcNumericFBox();
            this.cd68ca3354e07cccdb73819109f0d1de6 = new Label();
            this.c8c9a0034a375f85bf48f99fafa2ef00c = new Label();
            this.cb0dad59e76f006fafa6e0788ea74d126 = new GroupBox();
            this.c5c346ba44dddc3d9d41654722682bda1 = new RadioButton();
            this.c3c80c44da49e8b5a5e0398cb0fce7a17 = new RadioButton();
            this.c4a3101ab918660ac3608b22b8094bfe1 = new Label();
            this.caa7cb2da5f1b63834a0256de7849c22a = new TabPage();
            this.c2cad032d1a598c03f76bd2ffe2be708a = new CheckBox();
            this.c7e499a022e91cd091301f5792e5a5cb3 = new GroupBox();
            this.ccd9a89b40b9bc6f8018de7990ac7ce87 = new Label();
            this.ccb7dc1555eac842cabefd342f35283bf = new NumericUpDown();
            this.cc03b31e98fe02343328c1d01f1f27fd0 = new AcNumericFBox();
            this.cd5bb91765a5a62a3d5ac78a32ba9bc78 = new Label();
            this.c126e1d2376037067af4abc4258a4b915 = new ComboBox();
            this.cfbfae4276c3c748c01ebc4b85e2759b8 = new Label();
            this.ce2f3147dda1dfb161161ed4b4573f54a = new ComboBox();
            this.c181db49a1718661dbfab2b2236994115 = new Label();
            this.cc6c98768bb7744663e678794c62139d4 = new AcColorComboBox();
            this.c9f54835c4160186657aa756886a87b61 = new Label();
            this.c854079cfb1f968da656ddad724ec575e = new Label();
            this.c0f52e4922b912edda93c00b41a08ef18 = new Label();
            this.c903f5dd73ac87ccfc386b3f7c444eb14 = new NumericTextBox();
            this.c6ac6afb096c163565f6e41aded24e54e = new Label();
            this.cb67ab83c9f9e4e9ac43cd51e8606795c = new GroupBox();
            this.c6fad26599d38a565ddeaa386bfd73746 = new RadioButton();
            this.c9c670dee39aa9e267dbfa3bfa1ae14fc = new RadioButton();
            this.c7e35af327c0e0c2b52a3d9991a26e66c = new GroupBox();
            this.c93be6efb865e9b01d817298758e1fb4f = new RadioButton();
            this.ca6b5f4e47e659ab37a202ffcf58acc97 = new RadioButton();
            this.c395066955d213b2ddf4b3544e3465050 = new TabPage();
            this.c1f0824430c55cc3b52685f1a8d860ecc = new CheckBox();
            this.c7d09e45aef3d2d847af9716539b6881a = new GroupBox();
            this.c84dbf1fa224903bf5712c99f28c53a48 = new Label();
            this.cce30beac2a4f92333ea3c3923dcb57db = new NumericUpDown();
            this.c892a4599c8608d1007d7371334d98a4e = new AcNumericFBox();
            this.c3b446fb55551938234ef386a5e3bec1a = new Label();
            this.c40be1a631b3a1b5942c922d7819326e0 = new ComboBox();
            this.ce8e9523170e0ec764eb1d8014c4cd5ed = new Label();
            this.cf92c11117aafbd340ebfecdd80559d99 = new ComboBox();
            this.c57647e7edeb5117b9cd56bdd4e32fcb0 = new Label();
            this.c15dc6ab4bbfc5a348362736658a59066 = new AcColorComboBox();
            this.c33e1aa80c0007d4d9831d59cc0537e2f = new Label();
            this.c5a11e6374ce8ad4ba77665b060019b9c = new Label();
            this.c87a098d693fef97231959556867f4f48 = new Label();
            this.c301743ba2e201b7e0744165a052832e1 = new NumericTextBox();
            this.c5482d13b8d1006b2d5de73f6f175e052 = new Label();
            this.c5b273e249bb5896ddbedd15500182e5d = new GroupBox();
            this.c229111f57bd26fcb7ace9c060a4fd44b = new RadioButton();
            this.ca7a8c9c1c44942c359cd8e416bc58f6f = new RadioButton();
            this.cdc03885d0509a20b214808839a2f322a = new TabPage();
            this.cd22189e37269d8b3475e92173237cb11 = new CheckBox();
            this.cc8c816b8758563cc0fa08727e7faf62e = new GroupBox();
            this.c72f4172cb19d3b6907e70fecf11249f4 = new Label();
            this.c61da4b669c0746f41639baefdc554b05 = new ComboBox();
            this.c49296a9dc5e18178c7c9493bb7453c12 = new Label();
            this.ce2eac3eba9de610c7b66873de7fe5ccd = new AcColorComboBox();
            this.c8b919dfd4dc7a6bdc9f80ecdd5fd9000 = new Label();
            this.c4aa06545b9582acbc0d593a642ba82a8 = new AcColorComboBox();
            this.c08331f68044e72ac7e3d47cd755662df = new GroupBox();
            this.c9b8da975a9facf50695fa966a92f9380 = new Label();
            this.cf248ceaa21b53b1e824094b37074ce81 = new NumericTextBox();
            this.c35acb63ce51231de8c8af04f603f8727 = new Label();
            this.c8ae13cf49db8e50ab2e49f7cef80d278 = new Label();
            this.c8aa25eca8e7a4287715a1c5b64d72ae7 = new NumericTextBox();
            this.cadf6835357a9a115e526158d33c15efb = new Label();
            this.cd9bb9f1e9f845dc7543e33553192e805 = new Label();
            this.c563c7dbcd5d60ac17b125c7e2913c6e7 = new NumericTextBox();
            this.c08f2f7af53627afbd256e36b454545e6 = new Label();
            this.c27e40d88d113484fc491715b38c521f8 = new Label();
            this.c7a6ceafee4dd830abebf2653a8629fed = new NumericTextBox();
            this.c34fe2740f3090455425af7d21a06ab55 = new Label();
            this.cdcdb62c15a9537c1240cb685c9d6954e = new Label();
            this.cb6d16a3c13ef5bbdd649d4363a248d40 = new Label();
            this.c8741f3e764c03dce63049fda83a9ac17 = new Label();
            this.c0bffa72fbc69a1a6a4c7ac6f20c6cd2b = new Label();
            this.c04ae5129e72b64ea5d45750ec0826abb = new NumericTextBox();
            this.cd0bdfa25c95d37004c6b189f2dfdb5a1 = new NumericTextBox();
            this.c61a004b7b665c202e01fcdda7ba5c968 = new TabPage();
            this.cd6fa7a2a7f297f256adc009bf94b8f69 = new GroupBox();
            this.c1ed85d95ca9a2150c8048580d86900a0 = new AcNumericFBox();
            this.c9b4052e5e9add671939f1b95c897929f = new AcNumericFBox();
            this.c10829d48276403f8c4862bac506e7695 = new Label();
            this.c44799726a199d36fb5870810fd75fd8b = new Label();
            this.cf483a004ce1790bf23521cd4442d19fd = new CheckBox();
            this.cd8c1618c377722f08d1e8856dd76f50b = new GroupBox();
            this.cd5efae2bef75bc099c5e95684667cdc7 = new Label();
            this.c60d3b44d040d24a2b1681ca26d7ab448 = new NumericUpDown();
            this.c9d05e4924be69357542a087a27fabfc8 = new AcNumericFBox();
            this.c52db2af0bbf3a23648231a49d4f0b935 = new Label();
            this.cad00acd5a620af2855bb85eb5a4e5eae = new ComboBox();
            this.c7c1ec2219c6b9017f520122ef0887915 = new Label();
            this.c9a3d3bc39a8b9f297f91b95a824ba63d = new ComboBox();
            this.c8b3ae90133ea1b368a132c6f3c7fcb92 = new Label();
            this.c47ea3e9624689c20927d410fddc1d9f4 = new AcColorComboBox();
            this.c3ad0ee86bdc018fe9dc36b8bf351b379 = new Label();
            this.ce1b706a8459fd44be642c8db5a92629f = new Label();
            this.c0284be2c1960263b15b104f652af9e9f = new GroupBox();
            this.c55ab1738e1b7d688ea2305da24ed17b7 = new GroupBox();
            this.c9cae02b5fe08f39e6d8a3ae587e13fb0 = new Label();
            this.c42969f105b79a027fc21edd8a6c2cc79 = new Label();
            this.c09220ed2ccdf5ea73165f870045f1ed5 = new AcNumericFBox();
            this.c1191ef29c6cb9237544dcd4ae4be2d39 = new AcNumericFBox();
            this.ce575b0fbaf153125fa17d3b34a1699e1 = new Label();
            this.c699bbda85423667dd793086e340be1fa = new Label();
            this.cfd6c301bb1bfce921624b4532d7e4dee = new Label();
            this.c11c7d2c7cccac62077a79624ddc27a22 = new ComboBox();
            this.c8c35228bc84bd2f3dee4f4c7aa8c8851 = new Label();
            this.c2e669cd39eff2b6b4dd8ce6b17dd1435 = new AcColorComboBox();
            this.cc4fab9e00297240cbb63b43576c4c6bf = new TabPage();
            this.c15fcae4885eb3c05a1ff1c06b5e4ac1c = new GroupBox();
            this.c003ed92afa90c773ab1186ab2d9254e3 = new RadioButton();
            this.cf488dc5d3393e52356a7e8fd7c2953e0 = new RadioButton();
            this.cf284c86eb3e6905c04c0adbc195a892d = new RadioButton();
            this.c304612c010929fe5c4130fc130d9984e = new Label();
            this.ce950f9a0e96c326e0524a46ce973c97c = new TextBox();
            this.c5cf787d88bd8bd782664f2211462bd45 = new CheckBox();
            this.c1b70aa6cabe6f7a6535b676ba582e8e7 = new GroupBox();
            this.cf6e90179a24a2774c2d051a33eed1edb = new AcNumericFBox();
            this.cf4705d133ef2bebbad9c769773959e98 = new Label();
            this.c62df4ac4b98c545e6a3949e703126240 = new ComboBox();
            this.ccd5aeefa3b16cbebfe84e39a4e9104aa = new Label();
            this.cd83f05cf206747e5a40b81d0fcdecbf9 = new ComboBox();
            this.c4d308afcbbe360d58f5d3a6af574dec4 = new Label();
            this.ccd229f845d8050a69071b14591771f16 = new AcColorComboBox();
            this.c2b0e3ec0f88c80109913a41828243296 = new Label();
            this.c98a2174e3bed05685934f7e08c679ed6 = new Label();
            this.ce0809873a36f97e480b1c0f1afdf2dce = new TabPage();
            this.c9fbbafb6ac17af86f6bacb9176a22169 = new CheckBox();
            this.cdd3323b4f4a4a7781e3e31f7e528cfa8 = new GroupBox();
            this.cb84aa63593a51060e72a85db58105348 = new TextBox();
            this.cf962bb0e6c8607a7fc16fd89dc35acc7 = new Label();
            this.c959393aabac8b2ff1a4ebb4fe7f17c1e = new TextBox();
            this.c3e6d2504cd45acb39fcf511c1e0af924 = new Label();
            this.ccac11935ad6a3583c713b32a8163b6ed = new Label();
            this.cefacff3e87e59efdf1e108ca83bce5c3 = new NumericUpDown();
            this.cdc9f4655739c64bcff6831acffb44331 = new AcNumericFBox();
            this.c611c5f77e9f45f67761e16355e0c10f1 = new Label();
            this.cde5ad9ffc882afdd00c13a88a74c37b5 = new ComboBox();
            this.c5349707299691ea347e95b2ac0f04947 = new Label();
            this.c26c2fe820de762aeaae5a44ee9da63b8 = new ComboBox();
            this.c649f583bbbc04195c610eac65267b767 = new Label();
            this.ccef929fa077b0219ba653905f54496d7 = new AcColorComboBox();
            this.ce2ff5113925b02a1eec8d6c8cd898f0e = new Label();
            this.c7df5804ba4c6060120bc6daa023aa044 = new Label();
            this.c8776382ce8f4c98bbc2f763175641ebd = new GroupBox();
            this.c3547a6c6caf649a269463598d554b9b5 = new Label();
            this.cd219322f132d37b38a94d26b5a3104a4 = new ComboBox();
            this.cade6af573c96c549b1d3d2feaca40c32 = new Label();
            this.ca6ad74fb47bca50cf0a715b6f01b37d6 = new AcColorComboBox();
            this.cce5ef18197272ef8070f32a55f01707f = new TabPage();
            this.cebfaaa819d97dd0625cce4de29bd72c4 = new CheckBox();
            this.ce42c09fcef296e335b2a73b26273a596 = new CheckBox();
            this.c12d4b28fd0073928eb26de46f33dc107 = new GroupBox();
            this.c7f29d428607b30c46651153741baa6dd = new TextBox();
            this.c3045b6028de4728afc5b4ffa6865781d = new Label();
            this.c5cb2bdb1abc79de5f615511407031473 = new TextBox();
            this.c4eb45b769daa14319232b426308f0176 = new Label();
            this.c959fe500790d2061340edeb7696efceb = new AcNumericFBox();
            this.c1fd927cc26560e9c63bb5be764414bf2 = new Label();
            this.c7ecdf2f81b2678e70e6d4ceee4ea756b = new ComboBox();
            this.cf1d0c38f8f3ae4edc3602739ea9a736d = new Label();
            this.c49b7a1600275a790a39b3f92c6ea993d = new ComboBox();
            this.c93354ba30873d808f8a051a9eb2ee3f5 = new Label();
            this.cd46b8731ba06ca2ea9cc693b99e150c7 = new AcColorComboBox();
            this.c259788224ae946de3aef4bda6a39ca8d = new Label();
            this.cc3d12d62096b6f246cb8407a4ee7e6bf = new Label();
            this.c71671eb732698305632ea69babff599b = new Button();
            this.c3bd3f2be08e186abfe91daf8a9b2e972 = new Button();
            this.ce9d00b5bb3c3c366d98edc9b96f6db39 = new Button();

            // Suspending layouts and adding controls
            this.c0a6f0bf448a395313658f3f80f167a11.SuspendLayout();
            this.cd96a91bb96c87bed1eba01794f67741d.SuspendLayout();
            this.c686af40255b9281eb50590bd433a03a3.SuspendLayout();
            this.c31c8ab9530ebf7b6177a211f153f25f9.SuspendLayout();
            this.cb0dad59e76f006fafa6e0788ea74d126.SuspendLayout();
            this.caa7cb2da5f1b63834a0256de7849c22a.SuspendLayout();
            this.c7e499a022e91cd091301f5792e5a5cb3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ccb7dc1555eac842cabefd342f35283bf)).BeginInit();
            this.cb67ab83c9f9e4e9ac43cd51e8606795c.SuspendLayout();
            this.c7e35af327c0e0c2b52a3d9991a26e66c.SuspendLayout();
            this.c395066955d213b2ddf4b3544e3465050.SuspendLayout();
            this.c7d09e45aef3d2d847af9716539b6881a.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cce30beac2a4f92333ea3c3923dcb57db)).BeginInit();
            this.c5b273e249bb5896ddbedd15500182e5d.SuspendLayout();
            this.cdc03885d0509a20b214808839a2f322a.SuspendLayout();
            this.cc8c816b8758563cc0fa08727e7faf62e.SuspendLayout();
            this.c08331f68044e72ac7e3d47cd755662df.SuspendLayout();
            this.c61a004b7b665c202e01fcdda7ba5c968.SuspendLayout();
            this.cd6fa7a2a7f297f256adc009bf94b8f69.SuspendLayout();
            this.cd8c1618c377722f08d1e8856dd76f50b.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c60d3b44d040d24a2b1681ca26d7ab448)).BeginInit();
            this.c0284be2c1960263b15b104f652af9e9f.SuspendLayout();
            this.c55ab1738e1b7d688ea2305da24ed17b7.SuspendLayout();
            this.cc4fab9e00297240cbb63b43576c4c6bf.SuspendLayout();
            this.c15fcae4885eb3c05a1ff1c06b5e4ac1c.SuspendLayout();
            this.c1b70aa6cabe6f7a6535b676ba582e8e7.SuspendLayout();
            this.ce0809873a36f97e480b1c0f1afdf2dce.SuspendLayout();
            this.cdd3323b4f4a4a7781e3e31f7e528cfa8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cefacff3e87e59efdf1e108ca83bce5c3)).BeginInit();
            this.c8776382ce8f4c98bbc2f763175641ebd.SuspendLayout();
            this.cce5ef18197272ef8070f32a55f01707f.SuspendLayout();
            this.c12d4b28fd0073928eb26de46f33dc107.SuspendLayout();
            this.SuspendLayout();

            //
            // c0a6f0bf448a395313658f3f80f167a11 (TabControl c0a6f0bf448a395313658f3f80f167a11)
            //
            this.c0a6f0bf448a395313658f3f80f167a11.Controls.Add(this.cd96a91bb96c87bed1eba01794f67741d);
            this.c0a6f0bf448a395313658f3f80f167a11.Controls.Add(this.caa7cb2da5f1b63834a0256de7849c22a);
            this.c0a6f0bf448a395313658f3f80f167a11.Controls.Add(this.c395066955d213b2ddf4b3544e3465050);
            this.c0a6f0bf448a395313658f3f80f167a11.Controls.Add(this.cdc03885d0509a20b214808839a2f322a);
            this.c0a6f0bf448a395313658f3f80f167a11.Controls.Add(this.c61a004b7b665c202e01fcdda7ba5c968);
            this.c0a6f0bf448a395313658f3f80f167a11.Controls.Add(this.cc4fab9e00297240cbb63b43576c4c6bf);
            this.c0a6f0bf448a395313658f3f80f167a11.Controls.Add(this.ce0809873a36f97e480b1c0f1afdf2dce);
            this.c0a6f0bf448a395313658f3f80f167a11.Controls.Add(this.cce5ef18197272ef8070f32a55f01707f);
            resources.ApplyResources(this.c0a6f0bf448a395313658f3f80f167a11, "c0a6f0bf448a395313658f3f80f167a11");
            this.c0a6f0bf448a395313658f3f80f167a11.Name = "c0a6f0bf448a395313658f3f80f167a11";
            this.c0a6f0bf448a395313658f3f80f167a11.SelectedIndex = 0;

            //
            // cd96a91bb96c87bed1eba01794f67741d (TabPage cd96a91bb96c87bed1eba01794f67741d)
            //
            this.cd96a91bb96c87bed1eba01794f67741d.Controls.Add(this.c2b1f966b5310c2ff04cf05052ccf1c44);
            this.cd96a91bb96c87bed1eba01794f67741d.Controls.Add(this.cfb71603767c11d7ca164e8a957d4ce2f);
            this.cd96a91bb96c87bed1eba01794f67741d.Controls.Add(this.cedd71e5c02bc96cddd329e512fd96a2c);
            this.cd96a91bb96c87bed1eba01794f67741d.Controls.Add(this.c2f9c67ecaa6ef421f317d44f033b9e77);
            this.cd96a91bb96c87bed1eba01794f67741d.Controls.Add(this.ce7303120e44d1f14f55a6a687e82e897);
            this.cd96a91bb96c87bed1eba01794f67741d.Controls.Add(this.cc2b08b330f4db81090a050e311fecd50);
            this.cd96a91bb96c87bed1eba01794f67741d.Controls.Add(this.c686af40255b9281eb50590bd433a03a3);
            this.cd96a91bb96c87bed1eba01794f67741d.Controls.Add(this.c31c8ab9530ebf7b6177a211f153f25f9);
            this.cd96a91bb96c87bed1eba01794f67741d.Controls.Add(this.cb0dad59e76f006fafa6e0788ea74d126);
            this.cd96a91bb96c87bed1eba01794f67741d.Controls.Add(this.c4a3101ab918660ac3608b22b8094bfe1);
            resources.ApplyResources(this.cd96a91bb96c87bed1eba01794f67741d, "cd96a91bb96c87bed1eba01794f67741d");
            this.cd96a91bb96c87bed1eba01794f67741d.Name = "cd96a91bb96c87bed1eba01794f67741d";
            this.cd96a91bb96c87bed1eba01794f67741d.UseVisualStyleBackColor = true;

            //
            // c2b1f966b5310c2ff04cf05052ccf1c44 (CheckBox c2b1f966b5310c2ff04cf05052ccf1c44)
            //
            resources.ApplyResources(this.c2b1f966b5310c2ff04cf05052ccf1c44, "c2b1f966b5310c2ff04cf05052ccf1c44");
            this.c2b1f966b5310c2ff04cf05052ccf1c44.Checked = true;
            this.c2b1f966b5310c2ff04cf05052ccf1c44.CheckState = System.Windows.Forms.CheckState.Checked;
            this.c2b1f966b5310c2ff04cf05052ccf1c44.Name = "c2b1f966b5310c2ff04cf05052ccf1c44";
            this.c2b1f966b5310c2ff04cf05052ccf1c44.UseVisualStyleBackColor = true;

            //
            // cfb71603767c11d7ca164e8a957d4ce2f (StationTextBox cfb71603767c11d7ca164e8a957d4ce2f)
            //
            this.cfb71603767c11d7ca164e8a957d4ce2f.AllowNegative = false;
            this.cfb71603767c11d7ca164e8a957d4ce2f.AllowZero = true;
            this.cfb71603767c11d7ca164e8a957d4ce2f.DecimalPlaces = 2;
            this.cfb71603767c11d7ca164e8a957d4ce2f.DoubleVal = 0;
            resources.ApplyResources(this.cfb71603767c11d7ca164e8a957d4ce2f, "cfb71603767c11d7ca164e8a957d4ce2f");
            this.cfb71603767c11d7ca164e8a957d4ce2f.Name = "cfb71603767c11d7ca164e8a957d4ce2f";
            this.cfb71603767c11d7ca164e8a957d4ce2f.UnitsFeet = true;

            //
            // cedd71e5c02bc96cddd329e512fd96a2c (Label cedd71e5c02bc96cddd329e512fd96a2c)
            //
            resources.ApplyResources(this.cedd71e5c02bc96cddd329e512fd96a2c, "cedd71e5c02bc96cddd329e512fd96a2c");
            this.cedd71e5c02bc96cddd329e512fd96a2c.Name = "cedd71e5c02bc96cddd329e512fd96a2c";
            this.cedd71e5c02bc96cddd329e512fd96a2c.Click += new System.EventHandler(this.c836335122756a37ed69985a0e48f7276);

            //
            // c2f9c67ecaa6ef421f317d44f033b9e77 (ComboBox c2f9c67ecaa6ef421f317d44f033b9e77)
            //
            this.c2f9c67ecaa6ef421f317d44f033b9e77.FormattingEnabled = true;
            resources.ApplyResources(this.c2f9c67ecaa6ef421f317d44f033b9e77, "c2f9c67ecaa6ef421f317d44f033b9e77");
            this.c2f9c67ecaa6ef421f317d44f033b9e77.Name = "c2f9c67ecaa6ef421f317d44f033b9e77";
            this.c2f9c67ecaa6ef421f317d44f033b9e77.Sorted = true;

            //
            // ce7303120e44d1f14f55a6a687e82e897 (Label ce7303120e44d1f14f55a6a687e82e897)
            //
            resources.ApplyResources(this.ce7303120e44d1f14f55a6a687e82e897, "ce7303120e44d1f14f55a6a687e82e897");
            this.ce7303120e44d1f14f55a6a687e82e897.Name = "ce7303120e44d1f14f55a6a687e82e897";

            //
            // cc2b08b330f4db81090a050e311fecd50 (AcColorComboBox cc2b08b330f4db81090a050e311fecd50)
            //
            this.cc2b08b330f4db81090a050e311fecd50.AcColor = System.Drawing.Color.Empty;
            this.cc2b08b330f4db81090a050e311fecd50.ColorIndex = 0;
            this.cc2b08b330f4db81090a050e311fecd50.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cc2b08b330f4db81090a050e311fecd50.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cc2b08b330f4db81090a050e311fecd50.DropDownWidth = 80;
            this.cc2b08b330f4db81090a050e311fecd50.FormattingEnabled = true;
            resources.ApplyResources(this.cc2b08b330f4db81090a050e311fecd50, "cc2b08b330f4db81090a050e311fecd50");
            this.cc2b08b330f4db81090a050e311fecd50.Name = "cc2b08b330f4db81090a050e311fecd50";

            //
            // c686af40255b9281eb50590bd433a03a3 (GroupBox c686af40255b9281eb50590bd433a03a3)
            //
            this.c686af40255b9281eb50590bd433a03a3.Controls.Add(this.cf581b33be6b15fa547c299748e9fb20d);
            this.c686af40255b9281eb50590bd433a03a3.Controls.Add(this.cb4dd0d0ce0665f7585459eee449f6033);
            this.c686af40255b9281eb50590bd433a03a3.Controls.Add(this.c7dc7495d65a89fe69b89da507c1b7dfa);
            this.c686af40255b9281eb50590bd433a03a3.Controls.Add(this.c5c38a8077622078da9c5c7938b8992c0);
            resources.ApplyResources(this.c686af40255b9281eb50590bd433a03a3, "c686af40255b9281eb50590bd433a03a3");
            this.c686af40255b9281eb50590bd433a03a3.Name = "c686af40255b9281eb50590bd433a03a3";
            this.c686af40255b9281eb50590bd433a03a3.TabStop = false;

            //
            // cf581b33be6b15fa547c299748e9fb20d (AcNumericFBox cf581b33be6b15fa547c299748e9fb20d)
            //
            this.cf581b33be6b15fa547c299748e9fb20d.AllowNegative = false;
            this.cf581b33be6b15fa547c299748e9fb20d.AllowZero = false;
            this.cf581b33be6b15fa547c299748e9fb20d.DecimalPlaces = 3;
            this.cf581b33be6b15fa547c299748e9fb20d.DecimalValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.cf581b33be6b15fa547c299748e9fb20d.DoubleValue = 1;
            this.cf581b33be6b15fa547c299748e9fb20d.IntValue = 1;
            resources.ApplyResources(this.cf581b33be6b15fa547c299748e9fb20d, "cf581b33be6b15fa547c299748e9fb20d");
            this.cf581b33be6b15fa547c299748e9fb20d.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
            this.cf581b33be6b15fa547c299748e9fb20d.MinValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, int.MinValue });
            this.cf581b33be6b15fa547c299748e9fb20d.Name = "cf581b33be6b15fa547c299748e9fb20d";
            this.cf581b33be6b15fa547c299748e9fb20d.NumberFormat = "0.000";
            this.cf581b33be6b15fa547c299748e9fb20d.EnterKeyPressed += new AcNumericFBox.EnterKeyPressedHandler(this.c2e02d48e6080b217c1e7a1357340bb99);

            //
            // cb4dd0d0ce0665f7585459eee449f6033 (AcNumericFBox cb4dd0d0ce0665f7585459eee449f6033)
            //
            this.cb4dd0d0ce0665f7585459eee449f6033.AllowNegative = false;
            this.cb4dd0d0ce0665f7585459eee449f6033.AllowZero = false;
            this.cb4dd0d0ce0665f7585459eee449f6033.DecimalPlaces = 3;
            this.cb4dd0d0ce0665f7585459eee449f6033.DecimalValue = new decimal(new int[] { 20, 0, 0, 0 });
            this.cb4dd0d0ce0665f7585459eee449f6033.DoubleValue = 20;
            this.cb4dd0d0ce0665f7585459eee449f6033.IntValue = 20;
            resources.ApplyResources(this.cb4dd0d0ce0665f7585459eee449f6033, "cb4dd0d0ce0665f7585459eee449f6033");
            this.cb4dd0d0ce0665f7585459eee449f6033.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
            this.cb4dd0d0ce0665f7585459eee449f6033.MinValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, int.MinValue });
            this.cb4dd0d0ce0665f7585459eee449f6033.Name = "cb4dd0d0ce0665f7585459eee449f6033";
            this.cb4dd0d0ce0665f7585459eee449f6033.NumberFormat = "0.000";

            //
            // c7dc7495d65a89fe69b89da507c1b7dfa (Label c7dc7495d65a89fe69b89da507c1b7dfa)
            //
            resources.ApplyResources(this.c7dc7495d65a89fe69b89da507c1b7dfa, "c7dc7495d65a89fe69b89da507c1b7dfa");
            this.c7dc7495d65a89fe69b89da507c1b7dfa.Name = "c7dc7495d65a89fe69b89da507c1b7dfa";

            //
            // c5c38a8077622078da9c5c7938b8992c0 (Label c5c38a8077622078da9c5c7938b8992c0)
            //
            resources.ApplyResources(this.c5c38a8077622078da9c5c7938b8992c0, "c5c38a8077622078da9c5c7938b8992c0");
            this.c5c38a8077622078da9c5c7938b8992c0.Name = "c5c38a8077622078da9c5c7938b8992c0";

            //
            // c31c8ab9530ebf7b6177a211f153f25f9 (GroupBox c31c8ab9530ebf7b6177a211f153f25f9)
            //
            this.c31c8ab9530ebf7b6177a211f153f25f9.Controls.Add(this.c4ce297f9840067b7df00f41939814ded);
            this.c31c8ab9530ebf7b6177a211f153f25f9.Controls.Add(this.c4d67665ce9616a32f9eda83b5e4a15bf);
            this.c31c8ab9530ebf7b6177a211f153f25f9.Controls.Add(this.cd68ca3354e07cccdb73819109f0d1de6);
            this.c31c8ab9530ebf7b6177a211f153f25f9.Controls.Add(this.c8c9a0034a375f85bf48f99fafa2ef00c);
            resources.ApplyResources(this.c31c8ab9530ebf7b6177a211f153f25f9, "c31c8ab9530ebf7b6177a211f153f25f9");
            this.c31c8ab9530ebf7b6177a211f153f25f9.Name = "c31c8ab9530ebf7b6177a211f153f25f9";
            this.c31c8ab9530ebf7b6177a211f153f25f9.TabStop = false;

            //
            // c4ce297f9840067b7df00f41939814ded (AcNumericFBox c4ce297f9840067b7df00f41939814ded)
            //
            this.c4ce297f9840067b7df00f41939814ded.AllowNegative = false;
            this.c4ce297f9840067b7df00f41939814ded.AllowZero = false;
            this.c4ce297f9840067b7df00f41939814ded.DecimalPlaces = 3;
            this.c4ce297f9840067b7df00f41939814ded.DecimalValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.c4ce297f9840067b7df00f41939814ded.DoubleValue = 1;
            this.c4ce297f9840067b7df00f41939814ded.IntValue = 1;
            resources.ApplyResources(this.c4ce297f9840067b7df00f41939814ded, "c4ce297f9840067b7df00f41939814ded");
            this.c4ce297f9840067b7df00f41939814ded.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
            this.c4ce297f9840067b7df00f41939814ded.MinValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, int.MinValue });
            this.c4ce297f9840067b7df00f41939814ded.Name = "c4ce297f9840067b7df00f41939814ded";
            this.c4ce297f9840067b7df00f41939814ded.NumberFormat = "0.000";
            this.c4ce297f9840067b7df00f41939814ded.EnterKeyPressed += new AcNumericFBox.EnterKeyPressedHandler(this.c7bbc6e4e06d44afd65b0fb9234a693ec);

            //
            // c4d67665ce9616a32f9eda83b5e4a15bf (AcNumericFBox c4d67665ce9616a32f9eda83b5e4a15bf)
            //
            this.c4d67665ce9616a32f9eda83b5e4a15bf.AllowNegative = false;
            this.c4d67665ce9616a32f9eda83b5e4a15bf.AllowZero = false;
            this.c4d67665ce9616a32f9eda83b5e4a15bf.DecimalPlaces = 3;
            this.c4d67665ce9616a32f9eda83b5e4a15bf.DecimalValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.c4d67665ce9616a32f9eda83b5e4a15bf.DoubleValue = 100;
            this.c4d67665ce9616a32f9eda83b5e4a15bf.IntValue = 100;
            resources.ApplyResources(this.c4d67665ce9616a32f9eda83b5e4a15bf, "c4d67665ce9616a32f9eda83b5e4a15bf");
            this.c4d67665ce9616a32f9eda83b5e4a15bf.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
            this.c4d67665ce9616a32f9eda83b5e4a15bf.MinValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, int.MinValue });
            this.c4d67665ce9616a32f9eda83b5e4a15bf.Name = "c4d67665ce9616a32f9eda83b5e4a15bf";
            this.c4d67665ce9616a32f9eda83b5e4a15bf.NumberFormat = "0.000";
            this.c4d67665ce9616a32f9eda83b5e4a15bf.EnterKeyPressed += new AcNumericFBox.EnterKeyPressedHandler(this.cbc02bf438d836108cc715ef8eea76fee);

            //
            // cd68ca3354e07cccdb73819109f0d1de6 (Label cd68ca3354e07cccdb73819109f0d1de6)
            //
            resources.ApplyResources(this.cd68ca3354e07cccdb73819109f0d1de6, "cd68ca3354e07cccdb73819109f0d1de6");
            this.cd68ca3354e07cccdb73819109f0d1de6.Name = "cd68ca3354e07cccdb73819109f0d1de6";

            //
            // c8c9a0034a375f85bf48f99fafa2ef00c (Label c8c9a0034a375f85bf48f99fafa2ef00c)
            //
            resources.ApplyResources(this.c8c9a0034a375f85bf48f99fafa2ef00c, "c8c9a0034a375f85bf48f99fafa2ef00c");
            this.c8c9a0034a375f85bf48f99fafa2ef00c.Name = "c8c9a0034a375f85bf48f99fafa2ef00c";

            //
            // cb0dad59e76f006fafa6e0788ea74d126 (GroupBox cb0dad59e76f006fafa6e0788ea74d126)
            //
            this.cb0dad59e76f006fafa6e0788ea74d126.Controls.Add(this.c5c346ba44dddc3d9d41654722682bda1);
            this.cb0dad59e76f006fafa6e0788ea74d126.Controls.Add(this.c3c80c44da49e8b5a5e0398cb0fce7a17);
            resources.ApplyResources(this.cb0dad59e76f006fafa6e0788ea74d126, "cb0dad59e76f006fafa6e0788ea74d126");
            this.cb0dad59e76f006fafa6e0788ea74d126.Name = "cb0dad59e76f006fafa6e0788ea74d126";
            this.cb0dad59e76f006fafa6e0788ea74d126.TabStop = false;

            //
            // c5c346ba44dddc3d9d41654722682bda1 (RadioButton c5c346ba44dddc3d9d41654722682bda1)
            //
            resources.ApplyResources(this.c5c346ba44dddc3d9d41654722682bda1, "c5c346ba44dddc3d9d41654722682bda1");
            this.c5c346ba44dddc3d9d41654722682bda1.Name = "c5c346ba44dddc3d9d41654722682bda1";
            this.c5c346ba44dddc3d9d41654722682bda1.UseVisualStyleBackColor = true;
            this.c5c346ba44dddc3d9d41654722682bda1.CheckedChanged += new System.EventHandler(this.c57d869e0480cec59d6b2d00b1607a3b5);

            //
            // c3c80c44da49e8b5a5e0398cb0fce7a17 (RadioButton c3c80c44da49e8b5a5e0398cb0fce7a17)
            //
            resources.ApplyResources(this.c3c80c44da49e8b5a5e0398cb0fce7a17, "c3c80c44da49e8b5a5e0398cb0fce7a17");
            this.c3c80c44da49e8b5a5e0398cb0fce7a17.Checked = true;
            this.c3c80c44da49e8b5a5e0398cb0fce7a17.Name = "c3c80c44da49e8b5a5e0398cb0fce7a17";
            this.c3c80c44da49e8b5a5e0398cb0fce7a17.TabStop = true;
            this.c3c80c44da49e8b5a5e0398cb0fce7a17.UseVisualStyleBackColor = true;

            //
            // c4a3101ab918660ac3608b22b8094bfe1 (Label c4a3101ab918660ac3608b22b8094bfe1)
            //
            resources.ApplyResources(this.c4a3101ab918660ac3608b22b8094bfe1, "c4a3101ab918660ac3608b22b8094bfe1");
            this.c4a3101ab918660ac3608b22b8094bfe1.Name = "c4a3101ab918660ac3608b22b8094bfe1";

            //
            // caa7cb2da5f1b63834a0256de7849c22a (TabPage caa7cb2da5f1b63834a0256de7849c22a)
            //
            this.caa7cb2da5f1b63834a0256de7849c22a.Controls.Add(this.c2cad032d1a598c03f76bd2ffe2be708a);
            this.caa7cb2da5f1b63834a0256de7849c22a.Controls.Add(this.c7e499a022e91cd091301f5792e5a5cb3);
            resources.ApplyResources(this.caa7cb2da5f1b63834a0256de7849c22a, "caa7cb2da5f1b63834a0256de7849c22a");
            this.caa7cb2da5f1b63834a0256de7849c22a.Name = "caa7cb2da5f1b63834a0256de7849c22a";
            this.caa7cb2da5f1b63834a0256de7849c22a.UseVisualStyleBackColor = true;

            //
            // c2cad032d1a598c03f76bd2ffe2be708a (CheckBox c2cad032d1a598c03f76bd2ffe2be708a)
            //
            resources.ApplyResources(this.c2cad032d1a598c03f76bd2ffe2be708a, "c2cad032d1a598c03f76bd2ffe2be708a");
            this.c2cad032d1a598c03f76bd2ffe2be708a.Checked = true;
            this.c2cad032d1a598c03f76bd2ffe2be708a.CheckState = System.Windows.Forms.CheckState.Checked;
            this.c2cad032d1a598c03f76bd2ffe2be708a.Name = "c2cad032d1a598c03f76bd2ffe2be708a";
            this.c2cad032d1a598c03f76bd2ffe2be708a.UseVisualStyleBackColor = true;
            this.c2cad032d1a598c03f76bd2ffe2be708a.CheckedChanged += new System.EventHandler(this.c784a7489d320360599a79b5121dae420);

            //
            // c7e499a022e91cd091301f5792e5a5cb3 (GroupBox c7e499a022e91cd091301f5792e5a5cb3)
            //
            this.c7e499a022e91cd091301f5792e5a5cb3.Controls.Add(this.ccd9a89b40b9bc6f8018de7990ac7ce87);
            this.c7e499a022e91cd091301f5792e5a5cb3.Controls.Add(this.ccb7dc1555eac842cabefd342f35283bf);
            this.c7e499a022e91cd091301f5792e5a5cb3.Controls.Add(this.cc03b31e98fe02343328c1d01f1f27fd0);
            this.c7e499a022e91cd091301f5792e5a5cb3.Controls.Add(this.cd5bb91765a5a62a3d5ac78a32ba9bc78);
            this.c7e499a022e91cd091301f5792e5a5cb3.Controls.Add(this.c126e1d2376037067af4abc4258a4b915);
            this.c7e499a022e91cd091301f5792e5a5cb3.Controls.Add(this.cfbfae4276c3c748c01ebc4b85e2759b8);
            this.c7e499a022e91cd091301f5792e5a5cb3.Controls.Add(this.ce2f3147dda1dfb161161ed4b4573f54a);
            this.c7e499a022e91cd091301f5792e5a5cb3.Controls.Add(this.c181db49a1718661dbfab2b2236994115);
            this.c7e499a022e91cd091301f5792e5a5cb3.Controls.Add(this.cc6c98768bb7744663e678794c62139d4);
            this.c7e499a022e91cd091301f5792e5a5cb3.Controls.Add(this.c9f54835c4160186657aa756886a87b61);
            this.c7e499a022e91cd091301f5792e5a5cb3.Controls.Add(this.c854079cfb1f968da656ddad724ec575e);
            this.c7e499a022e91cd091301f5792e5a5cb3.Controls.Add(this.c0f52e4922b912edda93c00b41a08ef18);
            this.c7e499a022e91cd091301f5792e5a5cb3.Controls.Add(this.c903f5dd73ac87ccfc386b3f7c444eb14);
            this.c7e499a022e91cd091301f5792e5a5cb3.Controls.Add(this.c6ac6afb096c163565f6e41aded24e54e);
            this.c7e499a022e91cd091301f5792e5a5cb3.Controls.Add(this.cb67ab83c9f9e4e9ac43cd51e8606795c);
            this.c7e499a022e91cd091301f5792e5a5cb3.Controls.Add(this.c7e35af327c0e0c2b52a3d9991a26e66c);
            resources.ApplyResources(this.c7e499a022e91cd091301f5792e5a5cb3, "c7e499a022e91cd091301f5792e5a5cb3");
            this.c7e499a022e91cd091301f5792e5a5cb3.Name = "c7e499a022e91cd091301f5792e5a5cb3";
            this.c7e499a022e91cd091301f5792e5a5cb3.TabStop = false;

            //
            // ccd9a89b40b9bc6f8018de7990ac7ce87 (Label ccd9a89b40b9bc6f8018de7990ac7ce87)
            //
            resources.ApplyResources(this.ccd9a89b40b9bc6f8018de7990ac7ce87, "ccd9a89b40b9bc6f8018de7990ac7ce87");
            this.ccd9a89b40b9bc6f8018de7990ac7ce87.Name = "ccd9a89b40b9bc6f8018de7990ac7ce87";

            //
            // ccb7dc1555eac842cabefd342f35283bf (NumericUpDown ccb7dc1555eac842cabefd342f35283bf)
            //
            resources.ApplyResources(this.ccb7dc1555eac842cabefd342f35283bf, "ccb7dc1555eac842cabefd342f35283bf");
            this.ccb7dc1555eac842cabefd342f35283bf.Maximum = new decimal(new int[] { 16, 0, 0, 0 });
            this.ccb7dc1555eac842cabefd342f35283bf.Name = "ccb7dc1555eac842cabefd342f35283bf";

            //
            // cc03b31e98fe02343328c1d01f1f27fd0 (AcNumericFBox cc03b31e98fe02343328c1d01f1f27fd0)
            //
            this.cc03b31e98fe02343328c1d01f1f27fd0.AllowNegative = false;
            this.cc03b31e98fe02343328c1d01f1f27fd0.AllowZero = false;
            this.cc03b31e98fe02343328c1d01f1f27fd0.DecimalPlaces = 3;
            this.cc03b31e98fe02343328c1d01f1f27fd0.DecimalValue = new decimal(new int[] { 1875, 0, 0, 262144 });
            this.cc03b31e98fe02343328c1d01f1f27fd0.DoubleValue = 0.1875;
            this.cc03b31e98fe02343328c1d01f1f27fd0.IntValue = 0;
            resources.ApplyResources(this.cc03b31e98fe02343328c1d01f1f27fd0, "cc03b31e98fe02343328c1d01f1f27fd0");
            this.cc03b31e98fe02343328c1d01f1f27fd0.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
            this.cc03b31e98fe02343328c1d01f1f27fd0.MinValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, int.MinValue });
            this.cc03b31e98fe02343328c1d01f1f27fd0.Name = "cc03b31e98fe02343328c1d01f1f27fd0";
            this.cc03b31e98fe02343328c1d01f1f27fd0.NumberFormat = "0.000";

            //
            // cd5bb91765a5a62a3d5ac78a32ba9bc78 (Label cd5bb91765a5a62a3d5ac78a32ba9bc78)
            //
            resources.ApplyResources(this.cd5bb91765a5a62a3d5ac78a32ba9bc78, "cd5bb91765a5a62a3d5ac78a32ba9bc78");
            this.cd5bb91765a5a62a3d5ac78a32ba9bc78.Name = "cd5bb91765a5a62a3d5ac78a32ba9bc78";

            //
            // c126e1d2376037067af4abc4258a4b915 (ComboBox c126e1d2376037067af4abc4258a4b915)
            //
            this.c126e1d2376037067af4abc4258a4b915.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.c126e1d2376037067af4abc4258a4b915.FormattingEnabled = true;
            resources.ApplyResources(this.c126e1d2376037067af4abc4258a4b915, "c126e1d2376037067af4abc4258a4b915");
            this.c126e1d2376037067af4abc4258a4b915.Name = "c126e1d2376037067af4abc4258a4b915";
            this.c126e1d2376037067af4abc4258a4b915.Sorted = true;

            //
            // cfbfae4276c3c748c01ebc4b85e2759b8 (Label cfbfae4276c3c748c01ebc4b85e2759b8)
            //
            resources.ApplyResources(this.cfbfae4276c3c748c01ebc4b85e2759b8, "cfbfae4276c3c748c01ebc4b85e2759b8");
            this.cfbfae4276c3c748c01ebc4b85e2759b8.Name = "cfbfae4276c3c748c01ebc4b85e2759b8";

            //
            // ce2f3147dda1dfb161161ed4b4573f54a (ComboBox ce2f3147dda1dfb161161ed4b4573f54a)
            //
            this.ce2f3147dda1dfb161161ed4b4573f54a.FormattingEnabled = true;
            resources.ApplyResources(this.ce2f3147dda1dfb161161ed4b4573f54a, "ce2f3147dda1dfb161161ed4b4573f54a");
            this.ce2f3147dda1dfb161161ed4b4573f54a.Name = "ce2f3147dda1dfb161161ed4b4573f54a";
            this.ce2f3147dda1dfb161161ed4b4573f54a.Sorted = true;

            //
            // c181db49a1718661dbfab2b2236994115 (Label c181db49a1718661dbfab2b2236994115)
            //
            resources.ApplyResources(this.c181db49a1718661dbfab2b2236994115, "c181db49a1718661dbfab2b2236994115");
            this.c181db49a1718661dbfab2b2236994115.Name = "c181db49a1718661dbfab2b2236994115";

            //
            // cc6c98768bb7744663e678794c62139d4 (AcColorComboBox cc6c98768bb7744663e678794c62139d4)
            //
            this.cc6c98768bb7744663e678794c62139d4.AcColor = System.Drawing.Color.Empty;
            this.cc6c98768bb7744663e678794c62139d4.ColorIndex = 0;
            this.cc6c98768bb7744663e678794c62139d4.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cc6c98768bb7744663e678794c62139d4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cc6c98768bb7744663e678794c62139d4.DropDownWidth = 80;
            this.cc6c98768bb7744663e678794c62139d4.FormattingEnabled = true;
            resources.ApplyResources(this.cc6c98768bb7744663e678794c62139d4, "cc6c98768bb7744663e678794c62139d4");
            this.cc6c98768bb7744663e678794c62139d4.Name = "cc6c98768bb7744663e678794c62139d4";

            //
            // c9f54835c4160186657aa756886a87b61 (Label c9f54835c4160186657aa756886a87b61)
            //
            resources.ApplyResources(this.c9f54835c4160186657aa756886a87b61, "c9f54835c4160186657aa756886a87b61");
            this.c9f54835c4160186657aa756886a87b61.Name = "c9f54835c4160186657aa756886a87b61";

            //
            // c854079cfb1f968da656ddad724ec575e (Label c854079cfb1f968da656ddad724ec575e)
            //
            resources.ApplyResources(this.c854079cfb1f968da656ddad724ec575e, "c854079cfb1f968da656ddad724ec575e");
            this.c854079cfb1f968da656ddad724ec575e.Name = "c854079cfb1f968da656ddad724ec575e";

            //
            // c0f52e4922b912edda93c00b41a08ef18 (Label c0f52e4922b912edda93c00b41a08ef18)
            //
            resources.ApplyResources(this.c0f52e4922b912edda93c00b41a08ef18, "c0f52e4922b912edda93c00b41a08ef18");
            this.c0f52e4922b912edda93c00b41a08ef18.Name = "c0f52e4922b912edda93c00b41a08ef18";

            //
            // c903f5dd73ac87ccfc386b3f7c444eb14 (NumericTextBox c903f5dd73ac87ccfc386b3f7c444eb14)
            //
            this.c903f5dd73ac87ccfc386b3f7c444eb14.AllowNegative = false;
            this.c903f5dd73ac87ccfc386b3f7c444eb14.AllowZero = false;
            this.c903f5dd73ac87ccfc386b3f7c444eb14.DecimalPlaces = 0;
            this.c903f5dd73ac87ccfc386b3f7c444eb14.DecimalValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.c903f5dd73ac87ccfc386b3f7c444eb14.DoubleValue = 100;
            this.c903f5dd73ac87ccfc386b3f7c444eb14.Format = "n";
            this.c903f5dd73ac87ccfc386b3f7c444eb14.IntValue = 100;
            resources.ApplyResources(this.c903f5dd73ac87ccfc386b3f7c444eb14, "c903f5dd73ac87ccfc386b3f7c444eb14");
            this.c903f5dd73ac87ccfc386b3f7c444eb14.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
            this.c903f5dd73ac87ccfc386b3f7c444eb14.MinValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, int.MinValue });
            this.c903f5dd73ac87ccfc386b3f7c444eb14.Name = "c903f5dd73ac87ccfc386b3f7c444eb14";
            this.c903f5dd73ac87ccfc386b3f7c444eb14.ValidNumber = false;
            this.c903f5dd73ac87ccfc386b3f7c444eb14.EnterKeyPressed += new NumericTextBox.EnterKeyPressedHandler(this.c197110c4eab20c54be6a0d9928d923a5);

            //
            // c6ac6afb096c163565f6e41aded24e54e (Label c6ac6afb096c163565f6e41aded24e54e)
            //
            resources.ApplyResources(this.c6ac6afb096c163565f6e41aded24e54e, "c6ac6afb096c163565f6e41aded24e54e");
            this.c6ac6afb096c163565f6e41aded24e54e.Name = "c6ac6afb096c163565f6e41aded24e54e";

            //
            // cb67ab83c9f9e4e9ac43cd51e8606795c (GroupBox cb67ab83c9f9e4e9ac43cd51e8606795c)
            //
            this.cb67ab83c9f9e4e9ac43cd51e8606795c.Controls.Add(this.c6fad26599d38a565ddeaa386bfd73746);
            this.cb67ab83c9f9e4e9ac43cd51e8606795c.Controls.Add(this.c9c670dee39aa9e267dbfa3bfa1ae14fc);
            resources.ApplyResources(this.cb67ab83c9f9e4e9ac43cd51e8606795c, "cb67ab83c9f9e4e9ac43cd51e8606795c");
            this.cb67ab83c9f9e4e9ac43cd51e8606795c.Name = "cb67ab83c9f9e4e9ac43cd51e8606795c";
            this.cb67ab83c9f9e4e9ac43cd51e8606795c.TabStop = false;

            //
            // c6fad26599d38a565ddeaa386bfd73746 (RadioButton c6fad26599d38a565ddeaa386bfd73746)
            //
            resources.ApplyResources(this.c6fad26599d38a565ddeaa386bfd73746, "c6fad26599d38a565ddeaa386bfd73746");
            this.c6fad26599d38a565ddeaa386bfd73746.Checked = true;
            this.c6fad26599d38a565ddeaa386bfd73746.Name = "c6fad26599d38a565ddeaa386bfd73746";
            this.c6fad26599d38a565ddeaa386bfd73746.TabStop = true;
            this.c6fad26599d38a565ddeaa386bfd73746.UseVisualStyleBackColor = true;

            //
            // c9c670dee39aa9e267dbfa3bfa1ae14fc (RadioButton c9c670dee39aa9e267dbfa3bfa1ae14fc)
            //
            resources.ApplyResources(this.c9c670dee39aa9e267dbfa3bfa1ae14fc, "c9c670dee39aa9e267dbfa3bfa1ae14fc");
            this.c9c670dee39aa9e267dbfa3bfa1ae14fc.Name = "c9c670dee39aa9e267dbfa3bfa1ae14fc";
            this.c9c670dee39aa9e267dbfa3bfa1ae14fc.TabStop = true;
            this.c9c670dee39aa9e267dbfa3bfa1ae14fc.UseVisualStyleBackColor = true;

            //
            // c7e35af327c0e0c2b52a3d9991a26e66c (GroupBox c7e35af327c0e0c2b52a3d9991a26e66c)
            //
            this.c7e35af327c0e0c2b52a3d9991a26e66c.Controls.Add(this.c93be6efb865e9b01d817298758e1fb4f);
            this.c7e35af327c0e0c2b52a3d9991a26e66c.Controls.Add(this.ca6b5f4e47e659ab37a202ffcf58acc97);
            resources.ApplyResources(this.c7e35af327c0e0c2b52a3d9991a26e66c, "c7e35af327c0e0c2b52a3d9991a26e66c");
            this.c7e35af327c0e0c2b52a3d9991a26e66c.Name = "c7e35af327c0e0c2b52a3d9991a26e66c";
            this.c7e35af327c0e0c2b52a3d9991a26e66c.TabStop = false;

            //
            // c93be6efb865e9b01d817298758e1fb4f (RadioButton c93be6efb865e9b01d817298758e1fb4f)
            //
            resources.ApplyResources(this.c93be6efb865e9b01d817298758e1fb4f, "c93be6efb865e9b01d817298758e1fb4f");
            this.c93be6efb865e9b01d817298758e1fb4f.Checked = true;
            this.c93be6efb865e9b01d817298758e1fb4f.Name = "c93be6efb865e9b01d817298758e1fb4f";
            this.c93be6efb865e9b01d817298758e1fb4f.TabStop = true;
            this.c93be6efb865e9b01d817298758e1fb4f.UseVisualStyleBackColor = true;

            //
            // ca6b5f4e47e659ab37a202ffcf58acc97 (RadioButton ca6b5f4e47e659ab37a202ffcf58acc97)
            //
            resources.ApplyResources(this.ca6b5f4e47e659ab37a202ffcf58acc97, "ca6b5f4e47e659ab37a202ffcf58acc97");
            this.ca6b5f4e47e659ab37a202ffcf58acc97.Name = "ca6b5f4e47e659ab37a202ffcf58acc97";
            this.ca6b5f4e47e659ab37a202ffcf58acc97.TabStop = true;
            this.ca6b5f4e47e659ab37a202ffcf58acc97.UseVisualStyleBackColor = true;

            //
            // c395066955d213b2ddf4b3544e3465050 (TabPage c395066955d213b2ddf4b3544e3465050)
            //
            this.c395066955d213b2ddf4b3544e3465050.Controls.Add(this.c1f0824430c55cc3b52685f1a8d860ecc);
            this.c395066955d213b2ddf4b3544e3465050.Controls.Add(this.c7d09e45aef3d2d847af9716539b6881a);
            resources.ApplyResources(this.c395066955d213b2ddf4b3544e3465050, "c395066955d213b2ddf4b3544e3465050");
            this.c395066955d213b2ddf4b3544e3465050.Name = "c395066955d213b2ddf4b3544e3465050";
            this.c395066955d213b2ddf4b3544e3465050.UseVisualStyleBackColor = true;

            //
            // c1f0824430c55cc3b52685f1a8d860ecc (CheckBox c1f0824430c55cc3b52685f1a8d860ecc)
            //
            resources.ApplyResources(this.c1f0824430c55cc3b52685f1a8d860ecc, "c1f0824430c55cc3b52685f1a8d860ecc");
            this.c1f0824430c55cc3b52685f1a8d860ecc.Checked = true;
            this.c1f0824430c55cc3b52685f1a8d860ecc.CheckState = System.Windows.Forms.CheckState.Checked;
            this.c1f0824430c55cc3b52685f1a8d860ecc.Name = "c1f0824430c55cc3b52685f1a8d860ecc";
            this.c1f0824430c55cc3b52685f1a8d860ecc.UseVisualStyleBackColor = true;
            this.c1f0824430c55cc3b52685f1a8d860ecc.CheckedChanged += new System.EventHandler(this.ccd3d1a18e8d05d1e7c0f35a4483b59c1);

            //
            // c7d09e45aef3d2d847af9716539b6881a (GroupBox c7d09e45aef3d2d847af9716539b6881a)
            //
            this.c7d09e45aef3d2d847af9716539b6881a.Controls.Add(this.c84dbf1fa224903bf5712c99f28c53a48);
            this.c7d09e45aef3d2d847af9716539b6881a.Controls.Add(this.cce30beac2a4f92333ea3c3923dcb57db);
            this.c7d09e45aef3d2d847af9716539b6881a.Controls.Add(this.c892a4599c8608d1007d7371334d98a4e);
            this.c7d09e45aef3d2d847af9716539b6881a.Controls.Add(this.c3b446fb55551938234ef386a5e3bec1a);
            this.c7d09e45aef3d2d847af9716539b6881a.Controls.Add(this.c40be1a631b3a1b5942c922d7819326e0);
            this.c7d09e45aef3d2d847af9716539b6881a.Controls.Add(this.ce8e9523170e0ec764eb1d8014c4cd5ed);
            this.c7d09e45aef3d2d847af9716539b6881a.Controls.Add(this.cf92c11117aafbd340ebfecdd80559d99);
            this.c7d09e45aef3d2d847af9716539b6881a.Controls.Add(this.c57647e7edeb5117b9cd56bdd4e32fcb0);
            this.c7d09e45aef3d2d847af9716539b6881a.Controls.Add(this.c15dc6ab4bbfc5a348362736658a59066);
            this.c7d09e45aef3d2d847af9716539b6881a.Controls.Add(this.c33e1aa80c0007d4d9831d59cc0537e2f);
            this.c7d09e45aef3d2d847af9716539b6881a.Controls.Add(this.c5a11e6374ce8ad4ba77665b060019b9c);
            this.c7d09e45aef3d2d847af9716539b6881a.Controls.Add(this.c87a098d693fef97231959556867f4f48);
            this.c7d09e45aef3d2d847af9716539b6881a.Controls.Add(this.c301743ba2e201b7e0744165a052832e1);
            this.c7d09e45aef3d2d847af9716539b6881a.Controls.Add(this.c5482d13b8d1006b2d5de73f6f175e052);
            this.c7d09e45aef3d2d847af9716539b6881a.Controls.Add(this.c5b273e249bb5896ddbedd15500182e5d);
            resources.ApplyResources(this.c7d09e45aef3d2d847af9716539b6881a, "c7d09e45aef3d2d847af9716539b6881a");
            this.c7d09e45aef3d2d847af9716539b6881a.Name = "c7d09e45aef3d2d847af9716539b6881a";
            this.c7d09e45aef3d2d847af9716539b6881a.TabStop = false;

            //
            // c84dbf1fa224903bf5712c99f28c53a48 (Label c84dbf1fa224903bf5712c99f28c53a48)
            //
            resources.ApplyResources(this.c84dbf1fa224903bf5712c99f28c53a48, "c84dbf1fa224903bf5712c99f28c53a48");
            this.c84dbf1fa224903bf5712c99f28c53a48.Name = "c84dbf1fa224903bf5712c99f28c53a48";

            //
            // cce30beac2a4f92333ea3c3923dcb57db (NumericUpDown cce30beac2a4f92333ea3c3923dcb57db)
            //
            resources.ApplyResources(this.cce30beac2a4f92333ea3c3923dcb57db, "cce30beac2a4f92333ea3c3923dcb57db");
            this.cce30beac2a4f92333ea3c3923dcb57db.Maximum = new decimal(new int[] { 16, 0, 0, 0 });
            this.cce30beac2a4f92333ea3c3923dcb57db.Name = "cce30beac2a4f92333ea3c3923dcb57db";

            //
            // c892a4599c8608d1007d7371334d98a4e (AcNumericFBox c892a4599c8608d1007d7371334d98a4e)
            //
            this.c892a4599c8608d1007d7371334d98a4e.AllowNegative = false;
            this.c892a4599c8608d1007d7371334d98a4e.AllowZero = false;
            this.c892a4599c8608d1007d7371334d98a4e.DecimalPlaces = 3;
            this.c892a4599c8608d1007d7371334d98a4e.DecimalValue = new decimal(new int[] { 1875, 0, 0, 262144 });
            this.c892a4599c8608d1007d7371334d98a4e.DoubleValue = 0.1875;
            this.c892a4599c8608d1007d7371334d98a4e.IntValue = 0;
            resources.ApplyResources(this.c892a4599c8608d1007d7371334d98a4e, "c892a4599c8608d1007d7371334d98a4e");
            this.c892a4599c8608d1007d7371334d98a4e.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
            this.c892a4599c8608d1007d7371334d98a4e.MinValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, int.MinValue });
            this.c892a4599c8608d1007d7371334d98a4e.Name = "c892a4599c8608d1007d7371334d98a4e";
            this.c892a4599c8608d1007d7371334d98a4e.NumberFormat = "0.000";

            //
            // c3b446fb55551938234ef386a5e3bec1a (Label c3b446fb55551938234ef386a5e3bec1a)
            //
            resources.ApplyResources(this.c3b446fb55551938234ef386a5e3bec1a, "c3b446fb55551938234ef386a5e3bec1a");
            this.c3b446fb55551938234ef386a5e3bec1a.Name = "c3b446fb55551938234ef386a5e3bec1a";

            //
            // c40be1a631b3a1b5942c922d7819326e0 (ComboBox c40be1a631b3a1b5942c922d7819326e0)
            //
            this.c40be1a631b3a1b5942c922d7819326e0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.c40be1a631b3a1b5942c922d7819326e0.FormattingEnabled = true;
            resources.ApplyResources(this.c40be1a631b3a1b5942c922d7819326e0, "c40be1a631b3a1b5942c922d7819326e0");
            this.c40be1a631b3a1b5942c922d7819326e0.Name = "c40be1a631b3a1b5942c922d7819326e0";
            this.c40be1a631b3a1b5942c922d7819326e0.Sorted = true;

            //
            // ce8e9523170e0ec764eb1d8014c4cd5ed (Label ce8e9523170e0ec764eb1d8014c4cd5ed)
            //
            resources.ApplyResources(this.ce8e9523170e0ec764eb1d8014c4cd5ed, "ce8e9523170e0ec764eb1d8014c4cd5ed");
            this.ce8e9523170e0ec764eb1d8014c4cd5ed.Name = "ce8e9523170e0ec764eb1d8014c4cd5ed";

            //
            // cf92c11117aafbd340ebfecdd80559d99 (ComboBox cf92c11117aafbd340ebfecdd80559d99)
            //
            this.cf92c11117aafbd340ebfecdd80559d99.FormattingEnabled = true;
            resources.ApplyResources(this.cf92c11117aafbd340ebfecdd80559d99, "cf92c11117aafbd340ebfecdd80559d99");
            this.cf92c11117aafbd340ebfecdd80559d99.Name = "cf92c11117aafbd340ebfecdd80559d99";
            this.cf92c11117aafbd340ebfecdd80559d99.Sorted = true;

            //
            // c57647e7edeb5117b9cd56bdd4e32fcb0 (Label c57647e7edeb5117b9cd56bdd4e32fcb0)
            //
            resources.ApplyResources(this.c57647e7edeb5117b9cd56bdd4e32fcb0, "c57647e7edeb5117b9cd56bdd4e32fcb0");
            this.c57647e7edeb5117b9cd56bdd4e32fcb0.Name = "c57647e7edeb5117b9cd56bdd4e32fcb0";

            //
            // c15dc6ab4bbfc5a348362736658a59066 (AcColorComboBox c15dc6ab4bbfc5a348362736658a59066)
            //
            this.c15dc6ab4bbfc5a348362736658a59066.AcColor = System.Drawing.Color.Empty;
            this.c15dc6ab4bbfc5a348362736658a59066.ColorIndex = 0;
            this.c15dc6ab4bbfc5a348362736658a59066.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.c15dc6ab4bbfc5a348362736658a59066.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.c15dc6ab4bbfc5a348362736658a59066.DropDownWidth = 80;
            this.c15dc6ab4bbfc5a348362736658a59066.FormattingEnabled = true;
            resources.ApplyResources(this.c15dc6ab4bbfc5a348362736658a59066, "c15dc6ab4bbfc5a348362736658a59066");
            this.c15dc6ab4bbfc5a348362736658a59066.Name = "c15dc6ab4bbfc5a348362736658a59066";

            //
            // c33e1aa80c0007d4d9831d59cc0537e2f (Label c33e1aa80c0007d4d9831d59cc0537e2f)
            //
            resources.ApplyResources(this.c33e1aa80c0007d4d9831d59cc0537e2f, "c33e1aa80c0007d4d9831d59cc0537e2f");
            this.c33e1aa80c0007d4d9831d59cc0537e2f.Name = "c33e1aa80c0007d4d9831d59cc0537e2f";

            //
            // c5a11e6374ce8ad4ba77665b060019b9c (Label c5a11e6374ce8ad4ba77665b060019b9c)
            //
            resources.ApplyResources(this.c5a11e6374ce8ad4ba77665b060019b9c, "c5a11e6374ce8ad4ba77665b060019b9c");
            this.c5a11e6374ce8ad4ba77665b060019b9c.Name = "c5a11e6374ce8ad4ba77665b060019b9c";

            //
            // c87a098d693fef97231959556867f4f48 (Label c87a098d693fef97231959556867f4f48)
            //
            resources.ApplyResources(this.c87a098d693fef97231959556867f4f48, "c87a098d693fef97231959556867f4f48");
            this.c87a098d693fef97231959556867f4f48.Name = "c87a098d693fef97231959556867f4f48";

            //
            // c301743ba2e201b7e0744165a052832e1 (NumericTextBox c301743ba2e201b7e0744165a052832e1)
            //
            this.c301743ba2e201b7e0744165a052832e1.AllowNegative = false;
            this.c301743ba2e201b7e0744165a052832e1.AllowZero = false;
            this.c301743ba2e201b7e0744165a052832e1.DecimalPlaces = 0;
            this.c301743ba2e201b7e0744165a052832e1.DecimalValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.c301743ba2e201b7e0744165a052832e1.DoubleValue = 1;
            this.c301743ba2e201b7e0744165a052832e1.Format = "n";
            this.c301743ba2e201b7e0744165a052832e1.IntValue = 1;
            resources.ApplyResources(this.c301743ba2e201b7e0744165a052832e1, "c301743ba2e201b7e0744165a052832e1");
            this.c301743ba2e201b7e0744165a052832e1.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
            this.c301743ba2e201b7e0744165a052832e1.MinValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, int.MinValue });
            this.c301743ba2e201b7e0744165a052832e1.Name = "c301743ba2e201b7e0744165a052832e1";
            this.c301743ba2e201b7e0744165a052832e1.ValidNumber = false;
            this.c301743ba2e201b7e0744165a052832e1.EnterKeyPressed += new NumericTextBox.EnterKeyPressedHandler(this.cf48863f0abe616616f288ad010cbaeda);

            //
            // c5482d13b8d1006b2d5de73f6f175e052 (Label c5482d13b8d1006b2d5de73f6f175e052)
            //
            resources.ApplyResources(this.c5482d13b8d1006b2d5de73f6f175e052, "c5482d13b8d1006b2d5de73f6f175e052");
            this.c5482d13b8d1006b2d5de73f6f175e052.Name = "c5482d13b8d1006b2d5de73f6f175e052";

            //
            // c5b273e249bb5896ddbedd15500182e5d (GroupBox c5b273e249bb5896ddbedd15500182e5d)
            //
            this.c5b273e249bb5896ddbedd15500182e5d.Controls.Add(this.c229111f57bd26fcb7ace9c060a4fd44b);
            this.c5b273e249bb5896ddbedd15500182e5d.Controls.Add(this.ca7a8c9c1c44942c359cd8e416bc58f6f);
            resources.ApplyResources(this.c5b273e249bb5896ddbedd15500182e5d, "c5b273e249bb5896ddbedd15500182e5d");
            this.c5b273e249bb5896ddbedd15500182e5d.Name = "c5b273e249bb5896ddbedd15500182e5d";
            this.c5b273e249bb5896ddbedd15500182e5d.TabStop = false;

            //
            // c229111f57bd26fcb7ace9c060a4fd44b (RadioButton c229111f57bd26fcb7ace9c060a4fd44b)
            //
            resources.ApplyResources(this.c229111f57bd26fcb7ace9c060a4fd44b, "c229111f57bd26fcb7ace9c060a4fd44b");
            this.c229111f57bd26fcb7ace9c060a4fd44b.Checked = true;
            this.c229111f57bd26fcb7ace9c060a4fd44b.Name = "c229111f57bd26fcb7ace9c060a4fd44b";
            this.c229111f57bd26fcb7ace9c060a4fd44b.TabStop = true;
            this.c229111f57bd26fcb7ace9c060a4fd44b.UseVisualStyleBackColor = true;

            //
            // ca7a8c9c1c44942c359cd8e416bc58f6f (RadioButton ca7a8c9c1c44942c359cd8e416bc58f6f)
            //
            resources.ApplyResources(this.ca7a8c9c1c44942c359cd8e416bc58f6f, "ca7a8c9c1c44942c359cd8e416bc58f6f");
            this.ca7a8c9c1c44942c359cd8e416bc58f6f.Name = "ca7a8c9c1c44942c359cd8e416bc58f6f";
            this.ca7a8c9c1c44942c359cd8e416bc58f6f.TabStop = true;
            this.ca7a8c9c1c44942c359cd8e416bc58f6f.UseVisualStyleBackColor = true;

            //
            // cdc03885d0509a20b214808839a2f322a (TabPage cdc03885d0509a20b214808839a2f322a)
            //
            this.cdc03885d0509a20b214808839a2f322a.Controls.Add(this.cd22189e37269d8b3475e92173237cb11);
            this.cdc03885d0509a20b214808839a2f322a.Controls.Add(this.cc8c816b8758563cc0fa08727e7faf62e);
            resources.ApplyResources(this.cdc03885d0509a20b214808839a2f322a, "cdc03885d0509a20b214808839a2f322a");
            this.cdc03885d0509a20b214808839a2f322a.Name = "cdc03885d0509a20b214808839a2f322a";
            this.cdc03885d0509a20b214808839a2f322a.UseVisualStyleBackColor = true;

            //
            // cd22189e37269d8b3475e92173237cb11 (CheckBox cd22189e37269d8b3475e92173237cb11)
            //
            resources.ApplyResources(this.cd22189e37269d8b3475e92173237cb11, "cd22189e37269d8b3475e92173237cb11");
            this.cd22189e37269d8b3475e92173237cb11.Checked = true;
            this.cd22189e37269d8b3475e92173237cb11.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cd22189e37269d8b3475e92173237cb11.Name = "cd22189e37269d8b3475e92173237cb11";
            this.cd22189e37269d8b3475e92173237cb11.UseVisualStyleBackColor = true;
            this.cd22189e37269d8b3475e92173237cb11.CheckedChanged += new System.EventHandler(this.cee4e337d6a5dc3a47ab0b6cced8ce764);

            //
            // cc8c816b8758563cc0fa08727e7faf62e (GroupBox cc8c816b8758563cc0fa08727e7faf62e)
            //
            this.cc8c816b8758563cc0fa08727e7faf62e.Controls.Add(this.c72f4172cb19d3b6907e70fecf11249f4);
            this.cc8c816b8758563cc0fa08727e7faf62e.Controls.Add(this.c61da4b669c0746f41639baefdc554b05);
            this.cc8c816b8758563cc0fa08727e7faf62e.Controls.Add(this.c49296a9dc5e18178c7c9493bb7453c12);
            this.cc8c816b8758563cc0fa08727e7faf62e.Controls.Add(this.ce2eac3eba9de610c7b66873de7fe5ccd);
            this.cc8c816b8758563cc0fa08727e7faf62e.Controls.Add(this.c8b919dfd4dc7a6bdc9f80ecdd5fd9000);
            this.cc8c816b8758563cc0fa08727e7faf62e.Controls.Add(this.c4aa06545b9582acbc0d593a642ba82a8);
            this.cc8c816b8758563cc0fa08727e7faf62e.Controls.Add(this.c08331f68044e72ac7e3d47cd755662df);
            this.cc8c816b8758563cc0fa08727e7faf62e.Controls.Add(this.cdcdb62c15a9537c1240cb685c9d6954e);
            this.cc8c816b8758563cc0fa08727e7faf62e.Controls.Add(this.cb6d16a3c13ef5bbdd649d4363a248d40);
            this.cc8c816b8758563cc0fa08727e7faf62e.Controls.Add(this.c8741f3e764c03dce63049fda83a9ac17);
            this.cc8c816b8758563cc0fa08727e7faf62e.Controls.Add(this.c0bffa72fbc69a1a6a4c7ac6f20c6cd2b);
            this.cc8c816b8758563cc0fa08727e7faf62e.Controls.Add(this.c04ae5129e72b64ea5d45750ec0826abb);
            this.cc8c816b8758563cc0fa08727e7faf62e.Controls.Add(this.cd0bdfa25c95d37004c6b189f2dfdb5a1);
            resources.ApplyResources(this.cc8c816b8758563cc0fa08727e7faf62e, "cc8c816b8758563cc0fa08727e7faf62e");
            this.cc8c816b8758563cc0fa08727e7faf62e.Name = "cc8c816b8758563cc0fa08727e7faf62e";
            this.cc8c816b8758563cc0fa08727e7faf62e.TabStop = false;

            //
            // c72f4172cb19d3b6907e70fecf11249f4 (Label c72f4172cb19d3b6907e70fecf11249f4)
            //
            resources.ApplyResources(this.c72f4172cb19d3b6907e70fecf11249f4, "c72f4172cb19d3b6907e70fecf11249f4");
            this.c72f4172cb19d3b6907e70fecf11249f4.Name = "c72f4172cb19d3b6907e70fecf11249f4";

            //
            // c61da4b669c0746f41639baefdc554b05 (ComboBox c61da4b669c0746f41639baefdc554b05)
            //
            this.c61da4b669c0746f41639baefdc554b05.FormattingEnabled = true;
            resources.ApplyResources(this.c61da4b669c0746f41639baefdc554b05, "c61da4b669c0746f41639baefdc554b05");
            this.c61da4b669c0746f41639baefdc554b05.Name = "c61da4b669c0746f41639baefdc554b05";
            this.c61da4b669c0746f41639baefdc554b05.Sorted = true;

            //
            // c49296a9dc5e18178c7c9493bb7453c12 (Label c49296a9dc5e18178c7c9493bb7453c12)
            //
            resources.ApplyResources(this.c49296a9dc5e18178c7c9493bb7453c12, "c49296a9dc5e18178c7c9493bb7453c12");
            this.c49296a9dc5e18178c7c9493bb7453c12.Name = "c49296a9dc5e18178c7c9493bb7453c12";

            //
            // ce2eac3eba9de610c7b66873de7fe5ccd (AcColorComboBox ce2eac3eba9de610c7b66873de7fe5ccd)
            //
            this.ce2eac3eba9de610c7b66873de7fe5ccd.AcColor = System.Drawing.Color.Empty;
            this.ce2eac3eba9de610c7b66873de7fe5ccd.ColorIndex = 0;
            this.ce2eac3eba9de610c7b66873de7fe5ccd.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ce2eac3eba9de610c7b66873de7fe5ccd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ce2eac3eba9de610c7b66873de7fe5ccd.DropDownWidth = 80;
            this.ce2eac3eba9de610c7b66873de7fe5ccd.FormattingEnabled = true;
            resources.ApplyResources(this.ce2eac3eba9de610c7b66873de7fe5ccd, "ce2eac3eba9de610c7b66873de7fe5ccd");
            this.ce2eac3eba9de610c7b66873de7fe5ccd.Name = "ce2eac3eba9de610c7b66873de7fe5ccd";

            //
            // c8b919dfd4dc7a6bdc9f80ecdd5fd9000 (Label c8b919dfd4dc7a6bdc9f80ecdd5fd9000)
            //
            resources.ApplyResources(this.c8b919dfd4dc7a6bdc9f80ecdd5fd9000, "c8b919dfd4dc7a6bdc9f80ecdd5fd9000");
            this.c8b919dfd4dc7a6bdc9f80ecdd5fd9000.Name = "c8b919dfd4dc7a6bdc9f80ecdd5fd9000";

            //
            // c4aa06545b9582acbc0d593a642ba82a8 (AcColorComboBox c4aa06545b9582acbc0d593a642ba82a8)
            //
            this.c4aa06545b9582acbc0d593a642ba82a8.AcColor = System.Drawing.Color.Empty;
            this.c4aa06545b9582acbc0d593a642ba82a8.ColorIndex = 0;
            this.c4aa06545b9582acbc0d593a642ba82a8.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.c4aa06545b9582acbc0d593a642ba82a8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.c4aa06545b9582acbc0d593a642ba82a8.DropDownWidth = 80;
            this.c4aa06545b9582acbc0d593a642ba82a8.FormattingEnabled = true;
            resources.ApplyResources(this.c4aa06545b9582acbc0d593a642ba82a8, "c4aa06545b9582acbc0d593a642ba82a8");
            this.c4aa06545b9582acbc0d593a642ba82a8.Name = "c4aa06545b9582acbc0d593a642ba82a8";

            //
            // c08331f68044e72ac7e3d47cd755662df (GroupBox c08331f68044e72ac7e3d47cd755662df)
            //
            this.c08331f68044e72ac7e3d47cd755662df.Controls.Add(this.c9b8da975a9facf50695fa966a92f9380);
            this.c08331f68044e72ac7e3d47cd755662df.Controls.Add(this.cf248ceaa21b53b1e824094b37074ce81);
            this.c08331f68044e72ac7e3d47cd755662df.Controls.Add(this.c35acb63ce51231de8c8af04f603f8727);
            this.c08331f68044e72ac7e3d47cd755662df.Controls.Add(this.c8ae13cf49db8e50ab2e49f7cef80d278);
            this.c08331f68044e72ac7e3d47cd755662df.Controls.Add(this.c8aa25eca8e7a4287715a1c5b64d72ae7);
            this.c08331f68044e72ac7e3d47cd755662df.Controls.Add(this.cadf6835357a9a115e526158d33c15efb);
            this.c08331f68044e72ac7e3d47cd755662df.Controls.Add(this.cd9bb9f1e9f845dc7543e33553192e805);
            this.c08331f68044e72ac7e3d47cd755662df.Controls.Add(this.c563c7dbcd5d60ac17b125c7e2913c6e7);
            this.c08331f68044e72ac7e3d47cd755662df.Controls.Add(this.c08f2f7af53627afbd256e36b454545e6);
            this.c08331f68044e72ac7e3d47cd755662df.Controls.Add(this.c27e40d88d113484fc491715b38c521f8);
            this.c08331f68044e72ac7e3d47cd755662df.Controls.Add(this.c7a6ceafee4dd830abebf2653a8629fed);
            this.c08331f68044e72ac7e3d47cd755662df.Controls.Add(this.c34fe2740f3090455425af7d21a06ab55);
            resources.ApplyResources(this.c08331f68044e72ac7e3d47cd755662df, "c08331f68044e72ac7e3d47cd755662df");
            this.c08331f68044e72ac7e3d47cd755662df.Name = "c08331f68044e72ac7e3d47cd755662df";
            this.c08331f68044e72ac7e3d47cd755662df.TabStop = false;

            //
            // c9b8da975a9facf50695fa966a92f9380 (Label c9b8da975a9facf50695fa966a92f9380)
            //
            resources.ApplyResources(this.c9b8da975a9facf50695fa966a92f9380, "c9b8da975a9facf50695fa966a92f9380");
            this.c9b8da975a9facf50695fa966a92f9380.Name = "c9b8da975a9facf50695fa966a92f9380";

            //
            // cf248ceaa21b53b1e824094b37074ce81 (NumericTextBox cf248ceaa21b53b1e824094b37074ce81)
            //
            this.cf248ceaa21b53b1e824094b37074ce81.AllowNegative = false;
            this.cf248ceaa21b53b1e824094b37074ce81.AllowZero = true;
            this.cf248ceaa21b53b1e824094b37074ce81.DecimalPlaces = 0;
            this.cf248ceaa21b53b1e824094b37074ce81.DecimalValue = new decimal(new int[] { 10, 0, 0, 0 });
            this.cf248ceaa21b53b1e824094b37074ce81.DoubleValue = 10;
            this.cf248ceaa21b53b1e824094b37074ce81.Format = "n";
            this.cf248ceaa21b53b1e824094b37074ce81.IntValue = 10;
            resources.ApplyResources(this.cf248ceaa21b53b1e824094b37074ce81, "cf248ceaa21b53b1e824094b37074ce81");
            this.cf248ceaa21b53b1e824094b37074ce81.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
            this.cf248ceaa21b53b1e824094b37074ce81.MinValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, int.MinValue });
            this.cf248ceaa21b53b1e824094b37074ce81.Name = "cf248ceaa21b53b1e824094b37074ce81";
            this.cf248ceaa21b53b1e824094b37074ce81.ValidNumber = false;

            //
            // c35acb63ce51231de8c8af04f603f8727 (Label c35acb63ce51231de8c8af04f603f8727)
            //
            resources.ApplyResources(this.c35acb63ce51231de8c8af04f603f8727, "c35acb63ce51231de8c8af04f603f8727");
            this.c35acb63ce51231de8c8af04f603f8727.Name = "c35acb63ce51231de8c8af04f603f8727";

            //
            // c8ae13cf49db8e50ab2e49f7cef80d278 (Label c8ae13cf49db8e50ab2e49f7cef80d278)
            //
            resources.ApplyResources(this.c8ae13cf49db8e50ab2e49f7cef80d278, "c8ae13cf49db8e50ab2e49f7cef80d278");
            this.c8ae13cf49db8e50ab2e49f7cef80d278.Name = "c8ae13cf49db8e50ab2e49f7cef80d278";

            //
            // c8aa25eca8e7a4287715a1c5b64d72ae7 (NumericTextBox c8aa25eca8e7a4287715a1c5b64d72ae7)
            //
            this.c8aa25eca8e7a4287715a1c5b64d72ae7.AllowNegative = false;
            this.c8aa25eca8e7a4287715a1c5b64d72ae7.AllowZero = true;
            this.c8aa25eca8e7a4287715a1c5b64d72ae7.DecimalPlaces = 0;
            this.c8aa25eca8e7a4287715a1c5b64d72ae7.DecimalValue = new decimal(new int[] { 10, 0, 0, 0 });
            this.c8aa25eca8e7a4287715a1c5b64d72ae7.DoubleValue = 10;
            this.c8aa25eca8e7a4287715a1c5b64d72ae7.Format = "n";
            this.c8aa25eca8e7a4287715a1c5b64d72ae7.IntValue = 10;
            resources.ApplyResources(this.c8aa25eca8e7a4287715a1c5b64d72ae7, "c8aa25eca8e7a4287715a1c5b64d72ae7");
            this.c8aa25eca8e7a4287715a1c5b64d72ae7.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
            this.c8aa25eca8e7a4287715a1c5b64d72ae7.MinValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, int.MinValue });
            this.c8aa25eca8e7a4287715a1c5b64d72ae7.Name = "c8aa25eca8e7a4287715a1c5b64d72ae7";
            this.c8aa25eca8e7a4287715a1c5b64d72ae7.ValidNumber = false;
            this.c8aa25eca8e7a4287715a1c5b64d72ae7.EnterKeyPressed += new NumericTextBox.EnterKeyPressedHandler(this.c2973735c1617ae132379f1326a8f8826);

            //
            // cadf6835357a9a115e526158d33c15efb (Label cadf6835357a9a115e526158d33c15efb)
            //
            resources.ApplyResources(this.cadf6835357a9a115e526158d33c15efb, "cadf6835357a9a115e526158d33c15efb");
            this.cadf6835357a9a115e526158d33c15efb.Name = "cadf6835357a9a115e526158d33c15efb";

            //
            // cd9bb9f1e9f845dc7543e33553192e805 (Label cd9bb9f1e9f845dc7543e33553192e805)
            //
            resources.ApplyResources(this.cd9bb9f1e9f845dc7543e33553192e805, "cd9bb9f1e9f845dc7543e33553192e805");
            this.cd9bb9f1e9f845dc7543e33553192e805.Name = "cd9bb9f1e9f845dc7543e33553192e805";

            //
            // c563c7dbcd5d60ac17b125c7e2913c6e7 (NumericTextBox c563c7dbcd5d60ac17b125c7e2913c6e7)
            //
            this.c563c7dbcd5d60ac17b125c7e2913c6e7.AllowNegative = false;
            this.c563c7dbcd5d60ac17b125c7e2913c6e7.AllowZero = true;
            this.c563c7dbcd5d60ac17b125c7e2913c6e7.DecimalPlaces = 0;
            this.c563c7dbcd5d60ac17b125c7e2913c6e7.DecimalValue = new decimal(new int[] { 10, 0, 0, 0 });
            this.c563c7dbcd5d60ac17b125c7e2913c6e7.DoubleValue = 10;
            this.c563c7dbcd5d60ac17b125c7e2913c6e7.Format = "n";
            this.c563c7dbcd5d60ac17b125c7e2913c6e7.IntValue = 10;
            resources.ApplyResources(this.c563c7dbcd5d60ac17b125c7e2913c6e7, "c563c7dbcd5d60ac17b125c7e2913c6e7");
            this.c563c7dbcd5d60ac17b125c7e2913c6e7.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
            this.c563c7dbcd5d60ac17b125c7e2913c6e7.MinValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, int.MinValue });
            this.c563c7dbcd5d60ac17b125c7e2913c6e7.Name = "c563c7dbcd5d60ac17b125c7e2913c6e7";
            this.c563c7dbcd5d60ac17b125c7e2913c6e7.ValidNumber = false;
            this.c563c7dbcd5d60ac17b125c7e2913c6e7.EnterKeyPressed += new NumericTextBox.EnterKeyPressedHandler(this.cbb420b2d3fbf2b1279c5b5a265fb2221);

            //
            // c08f2f7af53627afbd256e36b454545e6 (Label c08f2f7af53627afbd256e36b454545e6)
            //
            resources.ApplyResources(this.c08f2f7af53627afbd256e36b454545e6, "c08f2f7af53627afbd256e36b454545e6");
            this.c08f2f7af53627afbd256e36b454545e6.Name = "c08f2f7af53627afbd256e36b454545e6";

            //
            // c27e40d88d113484fc491715b38c521f8 (Label c27e40d88d113484fc491715b38c521f8)
            //
            resources.ApplyResources(this.c27e40d88d113484fc491715b38c521f8, "c27e40d88d113484fc491715b38c521f8");
            this.c27e40d88d113484fc491715b38c521f8.Name = "c27e40d88d113484fc491715b38c521f8";

            //
            // c7a6ceafee4dd830abebf2653a8629fed (NumericTextBox c7a6ceafee4dd830abebf2653a8629fed)
            //
            this.c7a6ceafee4dd830abebf2653a8629fed.AllowNegative = false;
            this.c7a6ceafee4dd830abebf2653a8629fed.AllowZero = true;
            this.c7a6ceafee4dd830abebf2653a8629fed.DecimalPlaces = 0;
            this.c7a6ceafee4dd830abebf2653a8629fed.DecimalValue = new decimal(new int[] { 10, 0, 0, 0 });
            this.c7a6ceafee4dd830abebf2653a8629fed.DoubleValue = 10;
            this.c7a6ceafee4dd830abebf2653a8629fed.Format = "n";
            this.c7a6ceafee4dd830abebf2653a8629fed.IntValue = 10;
            resources.ApplyResources(this.c7a6ceafee4dd830abebf2653a8629fed, "c7a6ceafee4dd830abebf2653a8629fed");
            this.c7a6ceafee4dd830abebf2653a8629fed.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
            this.c7a6ceafee4dd830abebf2653a8629fed.MinValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, int.MinValue });
            this.c7a6ceafee4dd830abebf2653a8629fed.Name = "c7a6ceafee4dd830abebf2653a8629fed";
            this.c7a6ceafee4dd830abebf2653a8629fed.ValidNumber = false;
            this.c7a6ceafee4dd830abebf2653a8629fed.EnterKeyPressed += new NumericTextBox.EnterKeyPressedHandler(this.c2f791217f3109fabe0ee2ea4865d97f8);

            //
            // c34fe2740f3090455425af7d21a06ab55 (Label c34fe2740f3090455425af7d21a06ab55)
            //
            resources.ApplyResources(this.c34fe2740f3090455425af7d21a06ab55, "c34fe2740f3090455425af7d21a06ab55");
            this.c34fe2740f3090455425af7d21a06ab55.Name = "c34fe2740f3090455425af7d21a06ab55";

            //
            // cdcdb62c15a9537c1240cb685c9d6954e (Label cdcdb62c15a9537c1240cb685c9d6954e)
            //
            resources.ApplyResources(this.cdcdb62c15a9537c1240cb685c9d6954e, "cdcdb62c15a9537c1240cb685c9d6954e");
            this.cdcdb62c15a9537c1240cb685c9d6954e.Name = "cdcdb62c15a9537c1240cb685c9d6954e";

            //
            // cb6d16a3c13ef5bbdd649d4363a248d40 (Label cb6d16a3c13ef5bbdd649d4363a248d40)
            //
            resources.ApplyResources(this.cb6d16a3c13ef5bbdd649d4363a248d40, "cb6d16a3c13ef5bbdd649d4363a248d40");
            this.cb6d16a3c13ef5bbdd649d4363a248d40.Name = "cb6d16a3c13ef5bbdd649d4363a248d40";

            //
            // c8741f3e764c03dce63049fda83a9ac17 (Label c8741f3e764c03dce63049fda83a9ac17)
            //
            resources.ApplyResources(this.c8741f3e764c03dce63049fda83a9ac17, "c8741f3e764c03dce63049fda83a9ac17");
            this.c8741f3e764c03dce63049fda83a9ac17.Name = "c8741f3e764c03dce63049fda83a9ac17";

            //
            // c0bffa72fbc69a1a6a4c7ac6f20c6cd2b (Label c0bffa72fbc69a1a6a4c7ac6f20c6cd2b)
            //
            resources.ApplyResources(this.c0bffa72fbc69a1a6a4c7ac6f20c6cd2b, "c0bffa72fbc69a1a6a4c7ac6f20c6cd2b");
            this.c0bffa72fbc69a1a6a4c7ac6f20c6cd2b.Name = "c0bffa72fbc69a1a6a4c7ac6f20c6cd2b";

            //
            // c04ae5129e72b64ea5d45750ec0826abb (NumericTextBox c04ae5129e72b64ea5d45750ec0826abb)
            //
            this.c04ae5129e72b64ea5d45750ec0826abb.AllowNegative = false;
            this.c04ae5129e72b64ea5d45750ec0826abb.AllowZero = false;
            this.c04ae5129e72b64ea5d45750ec0826abb.DecimalPlaces = 0;
            this.c04ae5129e72b64ea5d45750ec0826abb.DecimalValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.c04ae5129e72b64ea5d45750ec0826abb.DoubleValue = 1;
            this.c04ae5129e72b64ea5d45750ec0826abb.Format = "n";
            this.c04ae5129e72b64ea5d45750ec0826abb.IntValue = 1;
            resources.ApplyResources(this.c04ae5129e72b64ea5d45750ec0826abb, "c04ae5129e72b64ea5d45750ec0826abb");
            this.c04ae5129e72b64ea5d45750ec0826abb.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
            this.c04ae5129e72b64ea5d45750ec0826abb.MinValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, int.MinValue });
            this.c04ae5129e72b64ea5d45750ec0826abb.Name = "c04ae5129e72b64ea5d45750ec0826abb";
            this.c04ae5129e72b64ea5d45750ec0826abb.ValidNumber = false;

            //
            // cd0bdfa25c95d37004c6b189f2dfdb5a1 (NumericTextBox cd0bdfa25c95d37004c6b189f2dfdb5a1)
            //
            this.cd0bdfa25c95d37004c6b189f2dfdb5a1.AllowNegative = false;
            this.cd0bdfa25c95d37004c6b189f2dfdb5a1.AllowZero = false;
            this.cd0bdfa25c95d37004c6b189f2dfdb5a1.DecimalPlaces = 0;
            this.cd0bdfa25c95d37004c6b189f2dfdb5a1.DecimalValue = new decimal(new int[] { 10, 0, 0, 0 });
            this.cd0bdfa25c95d37004c6b189f2dfdb5a1.DoubleValue = 10;
            this.cd0bdfa25c95d37004c6b189f2dfdb5a1.Format = "n";
            this.cd0bdfa25c95d37004c6b189f2dfdb5a1.IntValue = 10;
            resources.ApplyResources(this.cd0bdfa25c95d37004c6b189f2dfdb5a1, "cd0bdfa25c95d37004c6b189f2dfdb5a1");
            this.cd0bdfa25c95d37004c6b189f2dfdb5a1.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
            this.cd0bdfa25c95d37004c6b189f2dfdb5a1.MinValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, int.MinValue });
            this.cd0bdfa25c95d37004c6b189f2dfdb5a1.Name = "cd0bdfa25c95d37004c6b189f2dfdb5a1";
            this.cd0bdfa25c95d37004c6b189f2dfdb5a1.ValidNumber = false;
            this.cd0bdfa25c95d37004c6b189f2dfdb5a1.EnterKeyPressed += new NumericTextBox.EnterKeyPressedHandler(this.c7d249a8d253f0475ff5507b0c2567147);

            //
            // c61a004b7b665c202e01fcdda7ba5c968 (TabPage c61a004b7b665c202e01fcdda7ba5c968)
            //
            this.c61a004b7b665c202e01fcdda7ba5c968.Controls.Add(this.cd6fa7a2a7f297f256adc009bf94b8f69);
            this.c61a004b7b665c202e01fcdda7ba5c968.Controls.Add(this.cf483a004ce1790bf23521cd4442d19fd);
            this.c61a004b7b665c202e01fcdda7ba5c968.Controls.Add(this.cd8c1618c377722f08d1e8856dd76f50b);
            this.c61a004b7b665c202e01fcdda7ba5c968.Controls.Add(this.c0284be2c1960263b15b104f652af9e9f);
            resources.ApplyResources(this.c61a004b7b665c202e01fcdda7ba5c968, "c61a004b7b665c202e01fcdda7ba5c968");
            this.c61a004b7b665c202e01fcdda7ba5c968.Name = "c61a004b7b665c202e01fcdda7ba5c968";
            this.c61a004b7b665c202e01fcdda7ba5c968.UseVisualStyleBackColor = true;

            //
            // cd6fa7a2a7f297f256adc009bf94b8f69 (GroupBox cd6fa7a2a7f297f256adc009bf94b8f69)
            //
            this.cd6fa7a2a7f297f256adc009bf94b8f69.Controls.Add(this.c1ed85d95ca9a2150c8048580d86900a0);
            this.cd6fa7a2a7f297f256adc009bf94b8f69.Controls.Add(this.c9b4052e5e9add671939f1b95c897929f);
            this.cd6fa7a2a7f297f256adc009bf94b8f69.Controls.Add(this.c10829d48276403f8c4862bac506e7695);
            this.cd6fa7a2a7f297f256adc009bf94b8f69.Controls.Add(this.c44799726a199d36fb5870810fd75fd8b);
            resources.ApplyResources(this.cd6fa7a2a7f297f256adc009bf94b8f69, "cd6fa7a2a7f297f256adc009bf94b8f69");
            this.cd6fa7a2a7f297f256adc009bf94b8f69.Name = "cd6fa7a2a7f297f256adc009bf94b8f69";
            this.cd6fa7a2a7f297f256adc009bf94b8f69.TabStop = false;

            //
            // c1ed85d95ca9a2150c8048580d86900a0 (AcNumericFBox c1ed85d95ca9a2150c8048580d86900a0)
            //
            this.c1ed85d95ca9a2150c8048580d86900a0.AllowNegative = false;
            this.c1ed85d95ca9a2150c8048580d86900a0.AllowZero = false;
            this.c1ed85d95ca9a2150c8048580d86900a0.DecimalPlaces = 3;
            this.c1ed85d95ca9a2150c8048580d86900a0.DecimalValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.c1ed85d95ca9a2150c8048580d86900a0.DoubleValue = 1;
            this.c1ed85d95ca9a2150c8048580d86900a0.IntValue = 1;
            resources.ApplyResources(this.c1ed85d95ca9a2150c8048580d86900a0, "c1ed85d95ca9a2150c8048580d86900a0");
            this.c1ed85d95ca9a2150c8048580d86900a0.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
            this.c1ed85d95ca9a2150c8048580d86900a0.MinValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, int.MinValue });
            this.c1ed85d95ca9a2150c8048580d86900a0.Name = "c1ed85d95ca9a2150c8048580d86900a0";
            this.c1ed85d95ca9a2150c8048580d86900a0.NumberFormat = "0.000";

            //
            // c9b4052e5e9add671939f1b95c897929f (AcNumericFBox c9b4052e5e9add671939f1b95c897929f)
            //
            this.c9b4052e5e9add671939f1b95c897929f.AllowNegative = false;
            this.c9b4052e5e9add671939f1b95c897929f.AllowZero = false;
            this.c9b4052e5e9add671939f1b95c897929f.DecimalPlaces = 3;
            this.c9b4052e5e9add671939f1b95c897929f.DecimalValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.c9b4052e5e9add671939f1b95c897929f.DoubleValue = 100;
            this.c9b4052e5e9add671939f1b95c897929f.IntValue = 100;
            resources.ApplyResources(this.c9b4052e5e9add671939f1b95c897929f, "c9b4052e5e9add671939f1b95c897929f");
            this.c9b4052e5e9add671939f1b95c897929f.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
            this.c9b4052e5e9add671939f1b95c897929f.MinValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, int.MinValue });
            this.c9b4052e5e9add671939f1b95c897929f.Name = "c9b4052e5e9add671939f1b95c897929f";
            this.c9b4052e5e9add671939f1b95c897929f.NumberFormat = "0.000";

            //
            // c10829d48276403f8c4862bac506e7695 (Label c10829d48276403f8c4862bac506e7695)
            //
            resources.ApplyResources(this.c10829d48276403f8c4862bac506e7695, "c10829d48276403f8c4862bac506e7695");
            this.c10829d48276403f8c4862bac506e7695.Name = "c10829d48276403f8c4862bac506e7695";

            //
            // c44799726a199d36fb5870810fd75fd8b (Label c44799726a199d36fb5870810fd75fd8b)
            //
            resources.ApplyResources(this.c44799726a199d36fb5870810fd75fd8b, "c44799726a199d36fb5870810fd75fd8b");
            this.c44799726a199d36fb5870810fd75fd8b.Name = "c44799726a199d36fb5870810fd75fd8b";

            //
            // cf483a004ce1790bf23521cd4442d19fd (CheckBox cf483a004ce1790bf23521cd4442d19fd)
            //
            resources.ApplyResources(this.cf483a004ce1790bf23521cd4442d19fd, "cf483a004ce1790bf23521cd4442d19fd");
            this.cf483a004ce1790bf23521cd4442d19fd.Checked = true;
            this.cf483a004ce1790bf23521cd4442d19fd.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cf483a004ce1790bf23521cd4442d19fd.Name = "cf483a004ce1790bf23521cd4442d19fd";
            this.cf483a004ce1790bf23521cd4442d19fd.UseVisualStyleBackColor = true;

            //
            // cd8c1618c377722f08d1e8856dd76f50b (GroupBox cd8c1618c377722f08d1e8856dd76f50b)
            //
            this.cd8c1618c377722f08d1e8856dd76f50b.Controls.Add(this.cd5efae2bef75bc099c5e95684667cdc7);
            this.cd8c1618c377722f08d1e8856dd76f50b.Controls.Add(this.c60d3b44d040d24a2b1681ca26d7ab448);
            this.cd8c1618c377722f08d1e8856dd76f50b.Controls.Add(this.c9d05e4924be69357542a087a27fabfc8);
            this.cd8c1618c377722f08d1e8856dd76f50b.Controls.Add(this.c52db2af0bbf3a23648231a49d4f0b935);
            this.cd8c1618c377722f08d1e8856dd76f50b.Controls.Add(this.cad00acd5a620af2855bb85eb5a4e5eae);
            this.cd8c1618c377722f08d1e8856dd76f50b.Controls.Add(this.c7c1ec2219c6b9017f520122ef0887915);
            this.cd8c1618c377722f08d1e8856dd76f50b.Controls.Add(this.c9a3d3bc39a8b9f297f91b95a824ba63d);
            this.cd8c1618c377722f08d1e8856dd76f50b.Controls.Add(this.c8b3ae90133ea1b368a132c6f3c7fcb92);
            this.cd8c1618c377722f08d1e8856dd76f50b.Controls.Add(this.c47ea3e9624689c20927d410fddc1d9f4);
            this.cd8c1618c377722f08d1e8856dd76f50b.Controls.Add(this.c3ad0ee86bdc018fe9dc36b8bf351b379);
            this.cd8c1618c377722f08d1e8856dd76f50b.Controls.Add(this.ce1b706a8459fd44be642c8db5a92629f);
            resources.ApplyResources(this.cd8c1618c377722f08d1e8856dd76f50b, "cd8c1618c377722f08d1e8856dd76f50b");
            this.cd8c1618c377722f08d1e8856dd76f50b.Name = "cd8c1618c377722f08d1e8856dd76f50b";
            this.cd8c1618c377722f08d1e8856dd76f50b.TabStop = false;

            //
            // cd5efae2bef75bc099c5e95684667cdc7 (Label cd5efae2bef75bc099c5e95684667cdc7)
            //
            resources.ApplyResources(this.cd5efae2bef75bc099c5e95684667cdc7, "cd5efae2bef75bc099c5e95684667cdc7");
            this.cd5efae2bef75bc099c5e95684667cdc7.Name = "cd5efae2bef75bc099c5e95684667cdc7";

            //
            // c60d3b44d040d24a2b1681ca26d7ab448 (NumericUpDown c60d3b44d040d24a2b1681ca26d7ab448)
            //
            resources.ApplyResources(this.c60d3b44d040d24a2b1681ca26d7ab448, "c60d3b44d040d24a2b1681ca26d7ab448");
            this.c60d3b44d040d24a2b1681ca26d7ab448.Maximum = new decimal(new int[] { 16, 0, 0, 0 });
            this.c60d3b44d040d24a2b1681ca26d7ab448.Name = "c60d3b44d040d24a2b1681ca26d7ab448";

            //
            // c9d05e4924be69357542a087a27fabfc8 (AcNumericFBox c9d05e4924be69357542a087a27fabfc8)
            //
            this.c9d05e4924be69357542a087a27fabfc8.AllowNegative = false;
            this.c9d05e4924be69357542a087a27fabfc8.AllowZero = false;
            this.c9d05e4924be69357542a087a27fabfc8.DecimalPlaces = 3;
            this.c9d05e4924be69357542a087a27fabfc8.DecimalValue = new decimal(new int[] { 1875, 0, 0, 262144 });
            this.c9d05e4924be69357542a087a27fabfc8.DoubleValue = 0.1875;
            this.c9d05e4924be69357542a087a27fabfc8.IntValue = 0;
            resources.ApplyResources(this.c9d05e4924be69357542a087a27fabfc8, "c9d05e4924be69357542a087a27fabfc8");
            this.c9d05e4924be69357542a087a27fabfc8.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
            this.c9d05e4924be69357542a087a27fabfc8.MinValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, int.MinValue });
            this.c9d05e4924be69357542a087a27fabfc8.Name = "c9d05e4924be69357542a087a27fabfc8";
            this.c9d05e4924be69357542a087a27fabfc8.NumberFormat = "0.000";

            //
            // c52db2af0bbf3a23648231a49d4f0b935 (Label c52db2af0bbf3a23648231a49d4f0b935)
            //
            resources.ApplyResources(this.c52db2af0bbf3a23648231a49d4f0b935, "c52db2af0bbf3a23648231a49d4f0b935");
            this.c52db2af0bbf3a23648231a49d4f0b935.Name = "c52db2af0bbf3a23648231a49d4f0b935";

            //
            // cad00acd5a620af2855bb85eb5a4e5eae (ComboBox cad00acd5a620af2855bb85eb5a4e5eae)
            //
            this.cad00acd5a620af2855bb85eb5a4e5eae.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cad00acd5a620af2855bb85eb5a4e5eae.FormattingEnabled = true;
            resources.ApplyResources(this.cad00acd5a620af2855bb85eb5a4e5eae, "cad00acd5a620af2855bb85eb5a4e5eae");
            this.cad00acd5a620af2855bb85eb5a4e5eae.Name = "cad00acd5a620af2855bb85eb5a4e5eae";
            this.cad00acd5a620af2855bb85eb5a4e5eae.Sorted = true;

            //
            // c7c1ec2219c6b9017f520122ef0887915 (Label c7c1ec2219c6b9017f520122ef0887915)
            //
            resources.ApplyResources(this.c7c1ec2219c6b9017f520122ef0887915, "c7c1ec2219c6b9017f520122ef0887915");
            this.c7c1ec2219c6b9017f520122ef0887915.Name = "c7c1ec2219c6b9017f520122ef0887915";

            //
            // c9a3d3bc39a8b9f297f91b95a824ba63d (ComboBox c9a3d3bc39a8b9f297f91b95a824ba63d)
            //
            this.c9a3d3bc39a8b9f297f91b95a824ba63d.FormattingEnabled = true;
            resources.ApplyResources(this.c9a3d3bc39a8b9f297f91b95a824ba63d, "c9a3d3bc39a8b9f297f91b95a824ba63d");
            this.c9a3d3bc39a8b9f297f91b95a824ba63d.Name = "c9a3d3bc39a8b9f297f91b95a824ba63d";
            this.c9a3d3bc39a8b9f297f91b95a824ba63d.Sorted = true;

            //
            // c8b3ae90133ea1b368a132c6f3c7fcb92 (Label c8b3ae90133ea1b368a132c6f3c7fcb92)
            //
            resources.ApplyResources(this.c8b3ae90133ea1b368a132c6f3c7fcb92, "c8b3ae90133ea1b368a132c6f3c7fcb92");
            this.c8b3ae90133ea1b368a132c6f3c7fcb92.Name = "c8b3ae90133ea1b368a132c6f3c7fcb92";

            //
            // c47ea3e9624689c20927d410fddc1d9f4 (AcColorComboBox c47ea3e9624689c20927d410fddc1d9f4)
            //
            this.c47ea3e9624689c20927d410fddc1d9f4.AcColor = System.Drawing.Color.Empty;
            this.c47ea3e9624689c20927d410fddc1d9f4.ColorIndex = 0;
            this.c47ea3e9624689c20927d410fddc1d9f4.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.c47ea3e9624689c20927d410fddc1d9f4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.c47ea3e9624689c20927d410fddc1d9f4.DropDownWidth = 80;
            this.c47ea3e9624689c20927d410fddc1d9f4.FormattingEnabled = true;
            resources.ApplyResources(this.c47ea3e9624689c20927d410fddc1d9f4, "c47ea3e9624689c20927d410fddc1d9f4");
            this.c47ea3e9624689c20927d410fddc1d9f4.Name = "c47ea3e9624689c20927d410fddc1d9f4";

            //
            // c3ad0ee86bdc018fe9dc36b8bf351b379 (Label c3ad0ee86bdc018fe9dc36b8bf351b379)
            //
            resources.ApplyResources(this.c3ad0ee86bdc018fe9dc36b8bf351b379, "c3ad0ee86bdc018fe9dc36b8bf351b379");
            this.c3ad0ee86bdc018fe9dc36b8bf351b379.Name = "c3ad0ee86bdc018fe9dc36b8bf351b379";

            //
            // ce1b706a8459fd44be642c8db5a92629f (Label ce1b706a8459fd44be642c8db5a92629f)
            //
            resources.ApplyResources(this.ce1b706a8459fd44be642c8db5a92629f, "ce1b706a8459fd44be642c8db5a92629f");
            this.ce1b706a8459fd44be642c8db5a92629f.Name = "ce1b706a8459fd44be642c8db5a92629f";

            //
            // c0284be2c1960263b15b104f652af9e9f (GroupBox c0284be2c1960263b15b104f652af9e9f)
            //
            this.c0284be2c1960263b15b104f652af9e9f.Controls.Add(this.c55ab1738e1b7d688ea2305da24ed17b7);
            this.c0284be2c1960263b15b104f652af9e9f.Controls.Add(this.cfd6c301bb1bfce921624b4532d7e4dee);
            this.c0284be2c1960263b15b104f652af9e9f.Controls.Add(this.c11c7d2c7cccac62077a79624ddc27a22);
            this.c0284be2c1960263b15b104f652af9e9f.Controls.Add(this.c8c35228bc84bd2f3dee4f4c7aa8c8851);
            this.c0284be2c1960263b15b104f652af9e9f.Controls.Add(this.c2e669cd39eff2b6b4dd8ce6b17dd1435);
            resources.ApplyResources(this.c0284be2c1960263b15b104f652af9e9f, "c0284be2c1960263b15b104f652af9e9f");
            this.c0284be2c1960263b15b104f652af9e9f.Name = "c0284be2c1960263b15b104f652af9e9f";
            this.c0284be2c1960263b15b104f652af9e9f.TabStop = false;

            //
            // c55ab1738e1b7d688ea2305da24ed17b7 (GroupBox c55ab1738e1b7d688ea2305da24ed17b7)
            //
            this.c55ab1738e1b7d688ea2305da24ed17b7.Controls.Add(this.c9cae02b5fe08f39e6d8a3ae587e13fb0);
            this.c55ab1738e1b7d688ea2305da24ed17b7.Controls.Add(this.c42969f105b79a027fc21edd8a6c2cc79);
            this.c55ab1738e1b7d688ea2305da24ed17b7.Controls.Add(this.c09220ed2ccdf5ea73165f870045f1ed5);
            this.c55ab1738e1b7d688ea2305da24ed17b7.Controls.Add(this.c1191ef29c6cb9237544dcd4ae4be2d39);
            this.c55ab1738e1b7d688ea2305da24ed17b7.Controls.Add(this.ce575b0fbaf153125fa17d3b34a1699e1);
            this.c55ab1738e1b7d688ea2305da24ed17b7.Controls.Add(this.c699bbda85423667dd793086e340be1fa);
            resources.ApplyResources(this.c55ab1738e1b7d688ea2305da24ed17b7, "c55ab1738e1b7d688ea2305da24ed17b7");
            this.c55ab1738e1b7d688ea2305da24ed17b7.Name = "c55ab1738e1b7d688ea2305da24ed17b7";
            this.c55ab1738e1b7d688ea2305da24ed17b7.TabStop = false;

            //
            // c9cae02b5fe08f39e6d8a3ae587e13fb0 (Label c9cae02b5fe08f39e6d8a3ae587e13fb0)
            //
            resources.ApplyResources(this.c9cae02b5fe08f39e6d8a3ae587e13fb0, "c9cae02b5fe08f39e6d8a3ae587e13fb0");
            this.c9cae02b5fe08f39e6d8a3ae587e13fb0.Name = "c9cae02b5fe08f39e6d8a3ae587e13fb0";

            //
            // c42969f105b79a027fc21edd8a6c2cc79 (Label c42969f105b79a027fc21edd8a6c2cc79)
            //
            resources.ApplyResources(this.c42969f105b79a027fc21edd8a6c2cc79, "c42969f105b79a027fc21edd8a6c2cc79");
            this.c42969f105b79a027fc21edd8a6c2cc79.Name = "c42969f105b79a027fc21edd8a6c2cc79";

            //
            // c09220ed2ccdf5ea73165f870045f1ed5 (AcNumericFBox c09220ed2ccdf5ea73165f870045f1ed5)
            //
            this.c09220ed2ccdf5ea73165f870045f1ed5.AllowNegative = false;
            this.c09220ed2ccdf5ea73165f870045f1ed5.AllowZero = false;
            this.c09220ed2ccdf5ea73165f870045f1ed5.DecimalPlaces = 3;
            this.c09220ed2ccdf5ea73165f870045f1ed5.DecimalValue = new decimal(new int[] { 5, 0, 0, 0 });
            this.c09220ed2ccdf5ea73165f870045f1ed5.DoubleValue = 5;
            this.c09220ed2ccdf5ea73165f870045f1ed5.IntValue = 5;
            resources.ApplyResources(this.c09220ed2ccdf5ea73165f870045f1ed5, "c09220ed2ccdf5ea73165f870045f1ed5");
            this.c09220ed2ccdf5ea73165f870045f1ed5.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
            this.c09220ed2ccdf5ea73165f870045f1ed5.MinValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, int.MinValue });
            this.c09220ed2ccdf5ea73165f870045f1ed5.Name = "c09220ed2ccdf5ea73165f870045f1ed5";
            this.c09220ed2ccdf5ea73165f870045f1ed5.NumberFormat = "0.000";

            //
            // c1191ef29c6cb9237544dcd4ae4be2d39 (AcNumericFBox c1191ef29c6cb9237544dcd4ae4be2d39)
            //
            this.c1191ef29c6cb9237544dcd4ae4be2d39.AllowNegative = false;
            this.c1191ef29c6cb9237544dcd4ae4be2d39.AllowZero = false;
            this.c1191ef29c6cb9237544dcd4ae4be2d39.DecimalPlaces = 3;
            this.c1191ef29c6cb9237544dcd4ae4be2d39.DecimalValue = new decimal(new int[] { 5, 0, 0, 0 });
            this.c1191ef29c6cb9237544dcd4ae4be2d39.DoubleValue = 5;
            this.c1191ef29c6cb9237544dcd4ae4be2d39.IntValue = 5;
            resources.ApplyResources(this.c1191ef29c6cb9237544dcd4ae4be2d39, "c1191ef29c6cb9237544dcd4ae4be2d39");
            this.c1191ef29c6cb9237544dcd4ae4be2d39.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
            this.c1191ef29c6cb9237544dcd4ae4be2d39.MinValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, int.MinValue });
            this.c1191ef29c6cb9237544dcd4ae4be2d39.Name = "c1191ef29c6cb9237544dcd4ae4be2d39";
            this.c1191ef29c6cb9237544dcd4ae4be2d39.NumberFormat = "0.000";

            //
            // ce575b0fbaf153125fa17d3b34a1699e1 (Label ce575b0fbaf153125fa17d3b34a1699e1)
            //
            resources.ApplyResources(this.ce575b0fbaf153125fa17d3b34a1699e1, "ce575b0fbaf153125fa17d3b34a1699e1");
            this.ce575b0fbaf153125fa17d3b34a1699e1.Name = "ce575b0fbaf153125fa17d3b34a1699e1";

            //
            // c699bbda85423667dd793086e340be1fa (Label c699bbda85423667dd793086e340be1fa)
            //
            resources.ApplyResources(this.c699bbda85423667dd793086e340be1fa, "c699bbda85423667dd793086e340be1fa");
            this.c699bbda85423667dd793086e340be1fa.Name = "c699bbda85423667dd793086e340be1fa";

            //
            // cfd6c301bb1bfce921624b4532d7e4dee (Label cfd6c301bb1bfce921624b4532d7e4dee)
            //
            resources.ApplyResources(this.cfd6c301bb1bfce921624b4532d7e4dee, "cfd6c301bb1bfce921624b4532d7e4dee");
            this.cfd6c301bb1bfce921624b4532d7e4dee.Name = "cfd6c301bb1bfce921624b4532d7e4dee";

            //
            // c11c7d2c7cccac62077a79624ddc27a22 (ComboBox c11c7d2c7cccac62077a79624ddc27a22)
            //
            this.c11c7d2c7cccac62077a79624ddc27a22.FormattingEnabled = true;
            resources.ApplyResources(this.c11c7d2c7cccac62077a79624ddc27a22, "c11c7d2c7cccac62077a79624ddc27a22");
            this.c11c7d2c7cccac62077a79624ddc27a22.Name = "c11c7d2c7cccac62077a79624ddc27a22";
            this.c11c7d2c7cccac62077a79624ddc27a22.Sorted = true;

            //
            // c8c35228bc84bd2f3dee4f4c7aa8c8851 (Label c8c35228bc84bd2f3dee4f4c7aa8c8851)
            //
            resources.ApplyResources(this.c8c35228bc84bd2f3dee4f4c7aa8c8851, "c8c35228bc84bd2f3dee4f4c7aa8c8851");
            this.c8c35228bc84bd2f3dee4f4c7aa8c8851.Name = "c8c35228bc84bd2f3dee4f4c7aa8c8851";

            //
            // c2e669cd39eff2b6b4dd8ce6b17dd1435 (AcColorComboBox c2e669cd39eff2b6b4dd8ce6b17dd1435)
            //
            this.c2e669cd39eff2b6b4dd8ce6b17dd1435.AcColor = System.Drawing.Color.Empty;
            this.c2e669cd39eff2b6b4dd8ce6b17dd1435.ColorIndex = 0;
            this.c2e669cd39eff2b6b4dd8ce6b17dd1435.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.c2e669cd39eff2b6b4dd8ce6b17dd1435.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.c2e669cd39eff2b6b4dd8ce6b17dd1435.DropDownWidth = 80;
            this.c2e669cd39eff2b6b4dd8ce6b17dd1435.FormattingEnabled = true;
            resources.ApplyResources(this.c2e669cd39eff2b6b4dd8ce6b17dd1435, "c2e669cd39eff2b6b4dd8ce6b17dd1435");
            this.c2e669cd39eff2b6b4dd8ce6b17dd1435.Name = "c2e669cd39eff2b6b4dd8ce6b17dd1435";

            //
            // cc4fab9e00297240cbb63b43576c4c6bf (TabPage cc4fab9e00297240cbb63b43576c4c6bf)
            //
            this.cc4fab9e00297240cbb63b43576c4c6bf.Controls.Add(this.c15fcae4885eb3c05a1ff1c06b5e4ac1c);
            this.cc4fab9e00297240cbb63b43576c4c6bf.Controls.Add(this.c304612c010929fe5c4130fc130d9984e);
            this.cc4fab9e00297240cbb63b43576c4c6bf.Controls.Add(this.ce950f9a0e96c326e0524a46ce973c97c);
            this.cc4fab9e00297240cbb63b43576c4c6bf.Controls.Add(this.c5cf787d88bd8bd782664f2211462bd45);
            this.cc4fab9e00297240cbb63b43576c4c6bf.Controls.Add(this.c1b70aa6cabe6f7a6535b676ba582e8e7);
            resources.ApplyResources(this.cc4fab9e00297240cbb63b43576c4c6bf, "cc4fab9e00297240cbb63b43576c4c6bf");
            this.cc4fab9e00297240cbb63b43576c4c6bf.Name = "cc4fab9e00297240cbb63b43576c4c6bf";
            this.cc4fab9e00297240cbb63b43576c4c6bf.UseVisualStyleBackColor = true;

            //
            // c15fcae4885eb3c05a1ff1c06b5e4ac1c (GroupBox c15fcae4885eb3c05a1ff1c06b5e4ac1c)
            //
            this.c15fcae4885eb3c05a1ff1c06b5e4ac1c.Controls.Add(this.c003ed92afa90c773ab1186ab2d9254e3);
            this.c15fcae4885eb3c05a1ff1c06b5e4ac1c.Controls.Add(this.cf488dc5d3393e52356a7e8fd7c2953e0);
            this.c15fcae4885eb3c05a1ff1c06b5e4ac1c.Controls.Add(this.cf284c86eb3e6905c04c0adbc195a892d);
            resources.ApplyResources(this.c15fcae4885eb3c05a1ff1c06b5e4ac1c, "c15fcae4885eb3c05a1ff1c06b5e4ac1c");
            this.c15fcae4885eb3c05a1ff1c06b5e4ac1c.Name = "c15fcae4885eb3c05a1ff1c06b5e4ac1c";
            this.c15fcae4885eb3c05a1ff1c06b5e4ac1c.TabStop = false;

            //
            // c003ed92afa90c773ab1186ab2d9254e3 (RadioButton c003ed92afa90c773ab1186ab2d9254e3)
            //
            resources.ApplyResources(this.c003ed92afa90c773ab1186ab2d9254e3, "c003ed92afa90c773ab1186ab2d9254e3");
            this.c003ed92afa90c773ab1186ab2d9254e3.Name = "c003ed92afa90c773ab1186ab2d9254e3";
            this.c003ed92afa90c773ab1186ab2d9254e3.UseVisualStyleBackColor = true;

            //
            // cf488dc5d3393e52356a7e8fd7c2953e0 (RadioButton cf488dc5d3393e52356a7e8fd7c2953e0)
            //
            resources.ApplyResources(this.cf488dc5d3393e52356a7e8fd7c2953e0, "cf488dc5d3393e52356a7e8fd7c2953e0");
            this.cf488dc5d3393e52356a7e8fd7c2953e0.Checked = true;
            this.cf488dc5d3393e52356a7e8fd7c2953e0.Name = "cf488dc5d3393e52356a7e8fd7c2953e0";
            this.cf488dc5d3393e52356a7e8fd7c2953e0.TabStop = true;
            this.cf488dc5d3393e52356a7e8fd7c2953e0.UseVisualStyleBackColor = true;

            //
            // cf284c86eb3e6905c04c0adbc195a892d (RadioButton cf284c86eb3e6905c04c0adbc195a892d)
            //
            resources.ApplyResources(this.cf284c86eb3e6905c04c0adbc195a892d, "cf284c86eb3e6905c04c0adbc195a892d");
            this.cf284c86eb3e6905c04c0adbc195a892d.Name = "cf284c86eb3e6905c04c0adbc195a892d";
            this.cf284c86eb3e6905c04c0adbc195a892d.UseVisualStyleBackColor = true;

            //
            // c304612c010929fe5c4130fc130d9984e (Label c304612c010929fe5c4130fc130d9984e)
            //
            resources.ApplyResources(this.c304612c010929fe5c4130fc130d9984e, "c304612c010929fe5c4130fc130d9984e");
            this.c304612c010929fe5c4130fc130d9984e.Name = "c304612c010929fe5c4130fc130d9984e";

            //
            // ce950f9a0e96c326e0524a46ce973c97c (TextBox ce950f9a0e96c326e0524a46ce973c97c)
            //
            resources.ApplyResources(this.ce950f9a0e96c326e0524a46ce973c97c, "ce950f9a0e96c326e0524a46ce973c97c");
            this.ce950f9a0e96c326e0524a46ce973c97c.Name = "ce950f9a0e96c326e0524a46ce973c97c";

            //
            // c5cf787d88bd8bd782664f2211462bd45 (CheckBox c5cf787d88bd8bd782664f2211462bd45)
            //
            resources.ApplyResources(this.c5cf787d88bd8bd782664f2211462bd45, "c5cf787d88bd8bd782664f2211462bd45");
            this.c5cf787d88bd8bd782664f2211462bd45.Checked = true;
            this.c5cf787d88bd8bd782664f2211462bd45.CheckState = System.Windows.Forms.CheckState.Checked;
            this.c5cf787d88bd8bd782664f2211462bd45.Name = "c5cf787d88bd8bd782664f2211462bd45";
            this.c5cf787d88bd8bd782664f2211462bd45.UseVisualStyleBackColor = true;

            //
            // c1b70aa6cabe6f7a6535b676ba582e8e7 (GroupBox c1b70aa6cabe6f7a6535b676ba582e8e7)
            //
            this.c1b70aa6cabe6f7a6535b676ba582e8e7.Controls.Add(this.cf6e90179a24a2774c2d051a33eed1edb);
            this.c1b70aa6cabe6f7a6535b676ba582e8e7.Controls.Add(this.cf4705d133ef2bebbad9c769773959e98);
            this.c1b70aa6cabe6f7a6535b676ba582e8e7.Controls.Add(this.c62df4ac4b98c545e6a3949e703126240);
            this.c1b70aa6cabe6f7a6535b676ba582e8e7.Controls.Add(this.ccd5aeefa3b16cbebfe84e39a4e9104aa);
            this.c1b70aa6cabe6f7a6535b676ba582e8e7.Controls.Add(this.cd83f05cf206747e5a40b81d0fcdecbf9);
            this.c1b70aa6cabe6f7a6535b676ba582e8e7.Controls.Add(this.c4d308afcbbe360d58f5d3a6af574dec4);
            this.c1b70aa6cabe6f7a6535b676ba582e8e7.Controls.Add(this.ccd229f845d8050a69071b14591771f16);
            this.c1b70aa6cabe6f7a6535b676ba582e8e7.Controls.Add(this.c2b0e3ec0f88c80109913a41828243296);
            this.c1b70aa6cabe6f7a6535b676ba582e8e7.Controls.Add(this.c98a2174e3bed05685934f7e08c679ed6);
            resources.ApplyResources(this.c1b70aa6cabe6f7a6535b676ba582e8e7, "c1b70aa6cabe6f7a6535b676ba582e8e7");
            this.c1b70aa6cabe6f7a6535b676ba582e8e7.Name = "c1b70aa6cabe6f7a6535b676ba582e8e7";
            this.c1b70aa6cabe6f7a6535b676ba582e8e7.TabStop = false;

            //
            // cf6e90179a24a2774c2d051a33eed1edb (AcNumericFBox cf6e90179a24a2774c2d051a33eed1edb)
            //
            this.cf6e90179a24a2774c2d051a33eed1edb.AllowNegative = false;
            this.cf6e90179a24a2774c2d051a33eed1edb.AllowZero = false;
            this.cf6e90179a24a2774c2d051a33eed1edb.DecimalPlaces = 3;
            this.cf6e90179a24a2774c2d051a33eed1edb.DecimalValue = new decimal(new int[] { 5, 0, 0, 0x10000 });
            this.cf6e90179a24a2774c2d051a33eed1edb.DoubleValue = 0.5;
            this.cf6e90179a24a2774c2d051a33eed1edb.IntValue = 0;
            resources.ApplyResources(this.cf6e90179a24a2774c2d051a33eed1edb, "cf6e90179a24a2774c2d051a33eed1edb");
            this.cf6e90179a24a2774c2d051a33eed1edb.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
            this.cf6e90179a24a2774c2d051a33eed1edb.MinValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, int.MinValue });
            this.cf6e90179a24a2774c2d051a33eed1edb.Name = "cf6e90179a24a2774c2d051a33eed1edb";
            this.cf6e90179a24a2774c2d051a33eed1edb.NumberFormat = "0.000";

            //
            // cf4705d133ef2bebbad9c769773959e98 (Label cf4705d133ef2bebbad9c769773959e98)
            //
            resources.ApplyResources(this.cf4705d133ef2bebbad9c769773959e98, "cf4705d133ef2bebbad9c769773959e98");
            this.cf4705d133ef2bebbad9c769773959e98.Name = "cf4705d133ef2bebbad9c769773959e98";

            //
            // c62df4ac4b98c545e6a3949e703126240 (ComboBox c62df4ac4b98c545e6a3949e703126240)
            //
            this.c62df4ac4b98c545e6a3949e703126240.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.c62df4ac4b98c545e6a3949e703126240.FormattingEnabled = true;
            resources.ApplyResources(this.c62df4ac4b98c545e6a3949e703126240, "c62df4ac4b98c545e6a3949e703126240");
            this.c62df4ac4b98c545e6a3949e703126240.Name = "c62df4ac4b98c545e6a3949e703126240";
            this.c62df4ac4b98c545e6a3949e703126240.Sorted = true;

            //
            // ccd5aeefa3b16cbebfe84e39a4e9104aa (Label ccd5aeefa3b16cbebfe84e39a4e9104aa)
            //
            resources.ApplyResources(this.ccd5aeefa3b16cbebfe84e39a4e9104aa, "ccd5aeefa3b16cbebfe84e39a4e9104aa");
            this.ccd5aeefa3b16cbebfe84e39a4e9104aa.Name = "ccd5aeefa3b16cbebfe84e39a4e9104aa";

            //
            // cd83f05cf206747e5a40b81d0fcdecbf9 (ComboBox cd83f05cf206747e5a40b81d0fcdecbf9)
            //
            this.cd83f05cf206747e5a40b81d0fcdecbf9.FormattingEnabled = true;
            resources.ApplyResources(this.cd83f05cf206747e5a40b81d0fcdecbf9, "cd83f05cf206747e5a40b81d0fcdecbf9");
            this.cd83f05cf206747e5a40b81d0fcdecbf9.Name = "cd83f05cf206747e5a40b81d0fcdecbf9";
            this.cd83f05cf206747e5a40b81d0fcdecbf9.Sorted = true;

            //
            // c4d308afcbbe360d58f5d3a6af574dec4 (Label c4d308afcbbe360d58f5d3a6af574dec4)
            //
            resources.ApplyResources(this.c4d308afcbbe360d58f5d3a6af574dec4, "c4d308afcbbe360d58f5d3a6af574dec4");
            this.c4d308afcbbe360d58f5d3a6af574dec4.Name = "c4d308afcbbe360d58f5d3a6af574dec4";

            //
            // ccd229f845d8050a69071b14591771f16 (AcColorComboBox ccd229f845d8050a69071b14591771f16)
            //
            this.ccd229f845d8050a69071b14591771f16.AcColor = System.Drawing.Color.Empty;
            this.ccd229f845d8050a69071b14591771f16.ColorIndex = 0;
            this.ccd229f845d8050a69071b14591771f16.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ccd229f845d8050a69071b14591771f16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ccd229f845d8050a69071b14591771f16.DropDownWidth = 80;
            this.ccd229f845d8050a69071b14591771f16.FormattingEnabled = true;
            resources.ApplyResources(this.ccd229f845d8050a69071b14591771f16, "ccd229f845d8050a69071b14591771f16");
            this.ccd229f845d8050a69071b14591771f16.Name = "ccd229f845d8050a69071b14591771f16";

            //
            // c2b0e3ec0f88c80109913a41828243296 (Label c2b0e3ec0f88c80109913a41828243296)
            //
            resources.ApplyResources(this.c2b0e3ec0f88c80109913a41828243296, "c2b0e3ec0f88c80109913a41828243296");
            this.c2b0e3ec0f88c80109913a41828243296.Name = "c2b0e3ec0f88c80109913a41828243296";

            //
            // c98a2174e3bed05685934f7e08c679ed6 (Label c98a2174e3bed05685934f7e08c679ed6)
            //
            resources.ApplyResources(this.c98a2174e3bed05685934f7e08c679ed6, "c98a2174e3bed05685934f7e08c679ed6");
            this.c98a2174e3bed05685934f7e08c679ed6.Name = "c98a2174e3bed05685934f7e08c679ed6";

            //
            // ce0809873a36f97e480b1c0f1afdf2dce (TabPage ce0809873a36f97e480b1c0f1afdf2dce)
            //
            this.ce0809873a36f97e480b1c0f1afdf2dce.Controls.Add(this.c9fbbafb6ac17af86f6bacb9176a22169);
            this.ce0809873a36f97e480b1c0f1afdf2dce.Controls.Add(this.cdd3323b4f4a4a7781e3e31f7e528cfa8);
            this.ce0809873a36f97e480b1c0f1afdf2dce.Controls.Add(this.c8776382ce8f4c98bbc2f763175641ebd);
            resources.ApplyResources(this.ce0809873a36f97e480b1c0f1afdf2dce, "ce0809873a36f97e480b1c0f1afdf2dce");
            this.ce0809873a36f97e480b1c0f1afdf2dce.Name = "ce0809873a36f97e480b1c0f1afdf2dce";
            this.ce0809873a36f97e480b1c0f1afdf2dce.UseVisualStyleBackColor = true;

            //
            // c9fbbafb6ac17af86f6bacb9176a22169 (CheckBox c9fbbafb6ac17af86f6bacb9176a22169)
            //
            resources.ApplyResources(this.c9fbbafb6ac17af86f6bacb9176a22169, "c9fbbafb6ac17af86f6bacb9176a22169");
            this.c9fbbafb6ac17af86f6bacb9176a22169.Checked = true;
            this.c9fbbafb6ac17af86f6bacb9176a22169.CheckState = System.Windows.Forms.CheckState.Checked;
            this.c9fbbafb6ac17af86f6bacb9176a22169.Name = "c9fbbafb6ac17af86f6bacb9176a22169";
            this.c9fbbafb6ac17af86f6bacb9176a22169.UseVisualStyleBackColor = true;

            //
            // cdd3323b4f4a4a7781e3e31f7e528cfa8 (GroupBox cdd3323b4f4a4a7781e3e31f7e528cfa8)
            //
            this.cdd3323b4f4a4a7781e3e31f7e528cfa8.Controls.Add(this.cb84aa63593a51060e72a85db58105348);
            this.cdd3323b4f4a4a7781e3e31f7e528cfa8.Controls.Add(this.cf962bb0e6c8607a7fc16fd89dc35acc7);
            this.cdd3323b4f4a4a7781e3e31f7e528cfa8.Controls.Add(this.c959393aabac8b2ff1a4ebb4fe7f17c1e);
            this.cdd3323b4f4a4a7781e3e31f7e528cfa8.Controls.Add(this.c3e6d2504cd45acb39fcf511c1e0af924);
            this.cdd3323b4f4a4a7781e3e31f7e528cfa8.Controls.Add(this.ccac11935ad6a3583c713b32a8163b6ed);
            this.cdd3323b4f4a4a7781e3e31f7e528cfa8.Controls.Add(this.cefacff3e87e59efdf1e108ca83bce5c3);
            this.cdd3323b4f4a4a7781e3e31f7e528cfa8.Controls.Add(this.cdc9f4655739c64bcff6831acffb44331);
            this.cdd3323b4f4a4a7781e3e31f7e528cfa8.Controls.Add(this.c611c5f77e9f45f67761e16355e0c10f1);
            this.cdd3323b4f4a4a7781e3e31f7e528cfa8.Controls.Add(this.cde5ad9ffc882afdd00c13a88a74c37b5);
            this.cdd3323b4f4a4a7781e3e31f7e528cfa8.Controls.Add(this.c5349707299691ea347e95b2ac0f04947);
            this.cdd3323b4f4a4a7781e3e31f7e528cfa8.Controls.Add(this.c26c2fe820de762aeaae5a44ee9da63b8);
            this.cdd3323b4f4a4a7781e3e31f7e528cfa8.Controls.Add(this.c649f583bbbc04195c610eac65267b767);
            this.cdd3323b4f4a4a7781e3e31f7e528cfa8.Controls.Add(this.ccef929fa077b0219ba653905f54496d7);
            this.cdd3323b4f4a4a7781e3e31f7e528cfa8.Controls.Add(this.ce2ff5113925b02a1eec8d6c8cd898f0e);
            this.cdd3323b4f4a4a7781e3e31f7e528cfa8.Controls.Add(this.c7df5804ba4c6060120bc6daa023aa044);
            resources.ApplyResources(this.cdd3323b4f4a4a7781e3e31f7e528cfa8, "cdd3323b4f4a4a7781e3e31f7e528cfa8");
            this.cdd3323b4f4a4a7781e3e31f7e528cfa8.Name = "cdd3323b4f4a4a7781e3e31f7e528cfa8";
            this.cdd3323b4f4a4a7781e3e31f7e528cfa8.TabStop = false;

            //
            // cb84aa63593a51060e72a85db58105348 (TextBox cb84aa63593a51060e72a85db58105348)
            //
            resources.ApplyResources(this.cb84aa63593a51060e72a85db58105348, "cb84aa63593a51060e72a85db58105348");
            this.cb84aa63593a51060e72a85db58105348.Name = "cb84aa63593a51060e72a85db58105348";
            this.cb84aa63593a51060e72a85db58105348.TextChanged += new System.EventHandler(this.ca6e58656e78c9d88f9aeeafc313110ad);

            //
            // cf962bb0e6c8607a7fc16fd89dc35acc7 (Label cf962bb0e6c8607a7fc16fd89dc35acc7)
            //
            resources.ApplyResources(this.cf962bb0e6c8607a7fc16fd89dc35acc7, "cf962bb0e6c8607a7fc16fd89dc35acc7");
            this.cf962bb0e6c8607a7fc16fd89dc35acc7.Name = "cf962bb0e6c8607a7fc16fd89dc35acc7";

            //
            // c959393aabac8b2ff1a4ebb4fe7f17c1e (TextBox c959393aabac8b2ff1a4ebb4fe7f17c1e)
            //
            resources.ApplyResources(this.c959393aabac8b2ff1a4ebb4fe7f17c1e, "c959393aabac8b2ff1a4ebb4fe7f17c1e");
            this.c959393aabac8b2ff1a4ebb4fe7f17c1e.Name = "c959393aabac8b2ff1a4ebb4fe7f17c1e";

            //
            // c3e6d2504cd45acb39fcf511c1e0af924 (Label c3e6d2504cd45acb39fcf511c1e0af924)
            //
            resources.ApplyResources(this.c3e6d2504cd45acb39fcf511c1e0af924, "c3e6d2504cd45acb39fcf511c1e0af924");
            this.c3e6d2504cd45acb39fcf511c1e0af924.Name = "c3e6d2504cd45acb39fcf511c1e0af924";

            //
            // ccac11935ad6a3583c713b32a8163b6ed (Label ccac11935ad6a3583c713b32a8163b6ed)
            //
            resources.ApplyResources(this.ccac11935ad6a3583c713b32a8163b6ed, "ccac11935ad6a3583c713b32a8163b6ed");
            this.ccac11935ad6a3583c713b32a8163b6ed.Name = "ccac11935ad6a3583c713b32a8163b6ed";

            //
            // cefacff3e87e59efdf1e108ca83bce5c3 (NumericUpDown cefacff3e87e59efdf1e108ca83bce5c3)
            //
            resources.ApplyResources(this.cefacff3e87e59efdf1e108ca83bce5c3, "cefacff3e87e59efdf1e108ca83bce5c3");
            this.cefacff3e87e59efdf1e108ca83bce5c3.Maximum = new decimal(new int[] { 16, 0, 0, 0 });
            this.cefacff3e87e59efdf1e108ca83bce5c3.Name = "cefacff3e87e59efdf1e108ca83bce5c3";
            this.cefacff3e87e59efdf1e108ca83bce5c3.Value = new decimal(new int[] { 2, 0, 0, 0 });

            //
            // cdc9f4655739c64bcff6831acffb44331 (AcNumericFBox cdc9f4655739c64bcff6831acffb44331)
            //
            this.cdc9f4655739c64bcff6831acffb44331.AllowNegative = false;
            this.cdc9f4655739c64bcff6831acffb44331.AllowZero = false;
            this.cdc9f4655739c64bcff6831acffb44331.DecimalPlaces = 3;
            this.cdc9f4655739c64bcff6831acffb44331.DecimalValue = new decimal(new int[] { 1875, 0, 0, 262144 });
            this.cdc9f4655739c64bcff6831acffb44331.DoubleValue = 0.1875;
            this.cdc9f4655739c64bcff6831acffb44331.IntValue = 0;
            resources.ApplyResources(this.cdc9f4655739c64bcff6831acffb44331, "cdc9f4655739c64bcff6831acffb44331");
            this.cdc9f4655739c64bcff6831acffb44331.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
            this.cdc9f4655739c64bcff6831acffb44331.MinValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, int.MinValue });
            this.cdc9f4655739c64bcff6831acffb44331.Name = "cdc9f4655739c64bcff6831acffb44331";
            this.cdc9f4655739c64bcff6831acffb44331.NumberFormat = "0.000";

            //
            // c611c5f77e9f45f67761e16355e0c10f1 (Label c611c5f77e9f45f67761e16355e0c10f1)
            //
            resources.ApplyResources(this.c611c5f77e9f45f67761e16355e0c10f1, "c611c5f77e9f45f67761e16355e0c10f1");
            this.c611c5f77e9f45f67761e16355e0c10f1.Name = "c611c5f77e9f45f67761e16355e0c10f1";

            //
            // cde5ad9ffc882afdd00c13a88a74c37b5 (ComboBox cde5ad9ffc882afdd00c13a88a74c37b5)
            //
            this.cde5ad9ffc882afdd00c13a88a74c37b5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cde5ad9ffc882afdd00c13a88a74c37b5.FormattingEnabled = true;
            resources.ApplyResources(this.cde5ad9ffc882afdd00c13a88a74c37b5, "cde5ad9ffc882afdd00c13a88a74c37b5");
            this.cde5ad9ffc882afdd00c13a88a74c37b5.Name = "cde5ad9ffc882afdd00c13a88a74c37b5";
            this.cde5ad9ffc882afdd00c13a88a74c37b5.Sorted = true;

            //
            // c5349707299691ea347e95b2ac0f04947 (Label c5349707299691ea347e95b2ac0f04947)
            //
            resources.ApplyResources(this.c5349707299691ea347e95b2ac0f04947, "c5349707299691ea347e95b2ac0f04947");
            this.c5349707299691ea347e95b2ac0f04947.Name = "c5349707299691ea347e95b2ac0f04947";

            //
            // c26c2fe820de762aeaae5a44ee9da63b8 (ComboBox c26c2fe820de762aeaae5a44ee9da63b8)
            //
            this.c26c2fe820de762aeaae5a44ee9da63b8.FormattingEnabled = true;
            resources.ApplyResources(this.c26c2fe820de762aeaae5a44ee9da63b8, "c26c2fe820de762aeaae5a44ee9da63b8");
            this.c26c2fe820de762aeaae5a44ee9da63b8.Name = "c26c2fe820de762aeaae5a44ee9da63b8";
            this.c26c2fe820de762aeaae5a44ee9da63b8.Sorted = true;

            //
            // c649f583bbbc04195c610eac65267b767 (Label c649f583bbbc04195c610eac65267b767)
            //
            resources.ApplyResources(this.c649f583bbbc04195c610eac65267b767, "c649f583bbbc04195c610eac65267b767");
            this.c649f583bbbc04195c610eac65267b767.Name = "c649f583bbbc04195c610eac65267b767";

            //
            // ccef929fa077b0219ba653905f54496d7 (AcColorComboBox ccef929fa077b0219ba653905f54496d7)
            //
            this.ccef929fa077b0219ba653905f54496d7.AcColor = System.Drawing.Color.Empty;
            this.ccef929fa077b0219ba653905f54496d7.ColorIndex = 0;
            this.ccef929fa077b0219ba653905f54496d7.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ccef929fa077b0219ba653905f54496d7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ccef929fa077b0219ba653905f54496d7.DropDownWidth = 80;
            this.ccef929fa077b0219ba653905f54496d7.FormattingEnabled = true;
            resources.ApplyResources(this.ccef929fa077b0219ba653905f54496d7, "ccef929fa077b0219ba653905f54496d7");
            this.ccef929fa077b0219ba653905f54496d7.Name = "ccef929fa077b0219ba653905f54496d7";

            //
            // ce2ff5113925b02a1eec8d6c8cd898f0e (Label ce2ff5113925b02a1eec8d6c8cd898f0e)
            //
            resources.ApplyResources(this.ce2ff5113925b02a1eec8d6c8cd898f0e, "ce2ff5113925b02a1eec8d6c8cd898f0e");
            this.ce2ff5113925b02a1eec8d6c8cd898f0e.Name = "ce2ff5113925b02a1eec8d6c8cd898f0e";

            //
            // c7df5804ba4c6060120bc6daa023aa044 (Label c7df5804ba4c6060120bc6daa023aa044)
            //
            resources.ApplyResources(this.c7df5804ba4c6060120bc6daa023aa044, "c7df5804ba4c6060120bc6daa023aa044");
            this.c7df5804ba4c6060120bc6daa023aa044.Name = "c7df5804ba4c6060120bc6daa023aa044";

            //
            // c8776382ce8f4c98bbc2f763175641ebd (GroupBox c8776382ce8f4c98bbc2f763175641ebd)
            //
            this.c8776382ce8f4c98bbc2f763175641ebd.Controls.Add(this.c3547a6c6caf649a269463598d554b9b5);
            this.c8776382ce8f4c98bbc2f763175641ebd.Controls.Add(this.cd219322f132d37b38a94d26b5a3104a4);
            this.c8776382ce8f4c98bbc2f763175641ebd.Controls.Add(this.cade6af573c96c549b1d3d2feaca40c32);
            this.c8776382ce8f4c98bbc2f763175641ebd.Controls.Add(this.ca6ad74fb47bca50cf0a715b6f01b37d6);
            resources.ApplyResources(this.c8776382ce8f4c98bbc2f763175641ebd, "c8776382ce8f4c98bbc2f763175641ebd");
            this.c8776382ce8f4c98bbc2f763175641ebd.Name = "c8776382ce8f4c98bbc2f763175641ebd";
            this.c8776382ce8f4c98bbc2f763175641ebd.TabStop = false;

            //
            // c3547a6c6caf649a269463598d554b9b5 (Label c3547a6c6caf649a269463598d554b9b5)
            //
            resources.ApplyResources(this.c3547a6c6caf649a269463598d554b9b5, "c3547a6c6caf649a269463598d554b9b5");
            this.c3547a6c6caf649a269463598d554b9b5.Name = "c3547a6c6caf649a269463598d554b9b5";

            //
            // cd219322f132d37b38a94d26b5a3104a4 (ComboBox cd219322f132d37b38a94d26b5a3104a4)
            //
            this.cd219322f132d37b38a94d26b5a3104a4.FormattingEnabled = true;
            resources.ApplyResources(this.cd219322f132d37b38a94d26b5a3104a4, "cd219322f132d37b38a94d26b5a3104a4");
            this.cd219322f132d37b38a94d26b5a3104a4.Name = "cd219322f132d37b38a94d26b5a3104a4";
            this.cd219322f132d37b38a94d26b5a3104a4.Sorted = true;

            //
            // cade6af573c96c549b1d3d2feaca40c32 (Label cade6af573c96c549b1d3d2feaca40c32)
            //
            resources.ApplyResources(this.cade6af573c96c549b1d3d2feaca40c32, "cade6af573c96c549b1d3d2feaca40c32");
            this.cade6af573c96c549b1d3d2feaca40c32.Name = "cade6af573c96c549b1d3d2feaca40c32";

            //
            // ca6ad74fb47bca50cf0a715b6f01b37d6 (AcColorComboBox ca6ad74fb47bca50cf0a715b6f01b37d6)
            //
            this.ca6ad74fb47bca50cf0a715b6f01b37d6.AcColor = System.Drawing.Color.Empty;
            this.ca6ad74fb47bca50cf0a715b6f01b37d6.ColorIndex = 0;
            this.ca6ad74fb47bca50cf0a715b6f01b37d6.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ca6ad74fb47bca50cf0a715b6f01b37d6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ca6ad74fb47bca50cf0a715b6f01b37d6.DropDownWidth = 80;
            this.ca6ad74fb47bca50cf0a715b6f01b37d6.FormattingEnabled = true;
            resources.ApplyResources(this.ca6ad74fb47bca50cf0a715b6f01b37d6, "ca6ad74fb47bca50cf0a715b6f01b37d6");
            this.ca6ad74fb47bca50cf0a715b6f01b37d6.Name = "ca6ad74fb47bca50cf0a715b6f01b37d6";

            //
            // cce5ef18197272ef8070f32a55f01707f (TabPage cce5ef18197272ef8070f32a55f01707f)
            //
            this.cce5ef18197272ef8070f32a55f01707f.Controls.Add(this.cebfaaa819d97dd0625cce4de29bd72c4);
            this.cce5ef18197272ef8070f32a55f01707f.Controls.Add(this.ce42c09fcef296e335b2a73b26273a596);
            this.cce5ef18197272ef8070f32a55f01707f.Controls.Add(this.c12d4b28fd0073928eb26de46f33dc107);
            resources.ApplyResources(this.cce5ef18197272ef8070f32a55f01707f, "cce5ef18197272ef8070f32a55f01707f");
            this.cce5ef18197272ef8070f32a55f01707f.Name = "cce5ef18197272ef8070f32a55f01707f";
            this.cce5ef18197272ef8070f32a55f01707f.UseVisualStyleBackColor = true;

            //
            // cebfaaa819d97dd0625cce4de29bd72c4 (CheckBox cebfaaa819d97dd0625cce4de29bd72c4)
            //
            resources.ApplyResources(this.cebfaaa819d97dd0625cce4de29bd72c4, "cebfaaa819d97dd0625cce4de29bd72c4");
            this.cebfaaa819d97dd0625cce4de29bd72c4.Checked = true;
            this.cebfaaa819d97dd0625cce4de29bd72c4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cebfaaa819d97dd0625cce4de29bd72c4.Name = "cebfaaa819d97dd0625cce4de29bd72c4";
            this.cebfaaa819d97dd0625cce4de29bd72c4.UseVisualStyleBackColor = true;

            //
            // ce42c09fcef296e335b2a73b26273a596 (CheckBox ce42c09fcef296e335b2a73b26273a596)
            //
            resources.ApplyResources(this.ce42c09fcef296e335b2a73b26273a596, "ce42c09fcef296e335b2a73b26273a596");
            this.ce42c09fcef296e335b2a73b26273a596.Checked = true;
            this.ce42c09fcef296e335b2a73b26273a596.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ce42c09fcef296e335b2a73b26273a596.Name = "ce42c09fcef296e335b2a73b26273a596";
            this.ce42c09fcef296e335b2a73b26273a596.UseVisualStyleBackColor = true;

            //
            // c12d4b28fd0073928eb26de46f33dc107 (GroupBox c12d4b28fd0073928eb26de46f33dc107)
            //
            this.c12d4b28fd0073928eb26de46f33dc107.Controls.Add(this.c7f29d428607b30c46651153741baa6dd);
            this.c12d4b28fd0073928eb26de46f33dc107.Controls.Add(this.c3045b6028de4728afc5b4ffa6865781d);
            this.c12d4b28fd0073928eb26de46f33dc107.Controls.Add(this.c5cb2bdb1abc79de5f615511407031473);
            this.c12d4b28fd0073928eb26de46f33dc107.Controls.Add(this.c4eb45b769daa14319232b426308f0176);
            this.c12d4b28fd0073928eb26de46f33dc107.Controls.Add(this.c959fe500790d2061340edeb7696efceb);
            this.c12d4b28fd0073928eb26de46f33dc107.Controls.Add(this.c1fd927cc26560e9c63bb5be764414bf2);
            this.c12d4b28fd0073928eb26de46f33dc107.Controls.Add(this.c7ecdf2f81b2678e70e6d4ceee4ea756b);
            this.c12d4b28fd0073928eb26de46f33dc107.Controls.Add(this.cf1d0c38f8f3ae4edc3602739ea9a736d);
            this.c12d4b28fd0073928eb26de46f33dc107.Controls.Add(this.c49b7a1600275a790a39b3f92c6ea993d);
            this.c12d4b28fd0073928eb26de46f33dc107.Controls.Add(this.c93354ba30873d808f8a051a9eb2ee3f5);
            this.c12d4b28fd0073928eb26de46f33dc107.Controls.Add(this.cd46b8731ba06ca2ea9cc693b99e150c7);
            this.c12d4b28fd0073928eb26de46f33dc107.Controls.Add(this.c259788224ae946de3aef4bda6a39ca8d);
            this.c12d4b28fd0073928eb26de46f33dc107.Controls.Add(this.cc3d12d62096b6f246cb8407a4ee7e6bf);
            resources.ApplyResources(this.c12d4b28fd0073928eb26de46f33dc107, "c12d4b28fd0073928eb26de46f33dc107");
            this.c12d4b28fd0073928eb26de46f33dc107.Name = "c12d4b28fd0073928eb26de46f33dc107";
            this.c12d4b28fd0073928eb26de46f33dc107.TabStop = false;

            //
            // c7f29d428607b30c46651153741baa6dd (TextBox c7f29d428607b30c46651153741baa6dd)
            //
            resources.ApplyResources(this.c7f29d428607b30c46651153741baa6dd, "c7f29d428607b30c46651153741baa6dd");
            this.c7f29d428607b30c46651153741baa6dd.Name = "c7f29d428607b30c46651153741baa6dd";

            //
            // c3045b6028de4728afc5b4ffa6865781d (Label c3045b6028de4728afc5b4ffa6865781d)
            //
            resources.ApplyResources(this.c3045b6028de4728afc5b4ffa6865781d, "c3045b6028de4728afc5b4ffa6865781d");
            this.c3045b6028de4728afc5b4ffa6865781d.Name = "c3045b6028de4728afc5b4ffa6865781d";

            //
            // c5cb2bdb1abc79de5f615511407031473 (TextBox c5cb2bdb1abc79de5f615511407031473)
            //
            resources.ApplyResources(this.c5cb2bdb1abc79de5f615511407031473, "c5cb2bdb1abc79de5f615511407031473");
            this.c5cb2bdb1abc79de5f615511407031473.Name = "c5cb2bdb1abc79de5f615511407031473";

            //
            // c4eb45b769daa14319232b426308f0176 (Label c4eb45b769daa14319232b426308f0176)
            //
            resources.ApplyResources(this.c4eb45b769daa14319232b426308f0176, "c4eb45b769daa14319232b426308f0176");
            this.c4eb45b769daa14319232b426308f0176.Name = "c4eb45b769daa14319232b426308f0176";

            //
            // c959fe500790d2061340edeb7696efceb (AcNumericFBox c959fe500790d2061340edeb7696efceb)
            //
            this.c959fe500790d2061340edeb7696efceb.AllowNegative = false;
            this.c959fe500790d2061340edeb7696efceb.AllowZero = false;
            this.c959fe500790d2061340edeb7696efceb.DecimalPlaces = 3;
            this.c959fe500790d2061340edeb7696efceb.DecimalValue = new decimal(new int[] { 25, 0, 0, 0x20000 });
            this.c959fe500790d2061340edeb7696efceb.DoubleValue = 0.25;
            this.c959fe500790d2061340edeb7696efceb.IntValue = 0;
            resources.ApplyResources(this.c959fe500790d2061340edeb7696efceb, "c959fe500790d2061340edeb7696efceb");
            this.c959fe500790d2061340edeb7696efceb.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
            this.c959fe500790d2061340edeb7696efceb.MinValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, int.MinValue });
            this.c959fe500790d2061340edeb7696efceb.Name = "c959fe500790d2061340edeb7696efceb";
            this.c959fe500790d2061340edeb7696efceb.NumberFormat = "0.000";

            //
            // c1fd927cc26560e9c63bb5be764414bf2 (Label c1fd927cc26560e9c63bb5be764414bf2)
            //
            resources.ApplyResources(this.c1fd927cc26560e9c63bb5be764414bf2, "c1fd927cc26560e9c63bb5be764414bf2");
            this.c1fd927cc26560e9c63bb5be764414bf2.Name = "c1fd927cc26560e9c63bb5be764414bf2";

            //
            // c7ecdf2f81b2678e70e6d4ceee4ea756b (ComboBox c7ecdf2f81b2678e70e6d4ceee4ea756b)
            //
            this.c7ecdf2f81b2678e70e6d4ceee4ea756b.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.c7ecdf2f81b2678e70e6d4ceee4ea756b.FormattingEnabled = true;
            resources.ApplyResources(this.c7ecdf2f81b2678e70e6d4ceee4ea756b, "c7ecdf2f81b2678e70e6d4ceee4ea756b");
            this.c7ecdf2f81b2678e70e6d4ceee4ea756b.Name = "c7ecdf2f81b2678e70e6d4ceee4ea756b";
            this.c7ecdf2f81b2678e70e6d4ceee4ea756b.Sorted = true;

            //
            // cf1d0c38f8f3ae4edc3602739ea9a736d (Label cf1d0c38f8f3ae4edc3602739ea9a736d)
            //
            resources.ApplyResources(this.cf1d0c38f8f3ae4edc3602739ea9a736d, "cf1d0c38f8f3ae4edc3602739ea9a736d");
            this.cf1d0c38f8f3ae4edc3602739ea9a736d.Name = "cf1d0c38f8f3ae4edc3602739ea9a736d";

            //
            // c49b7a1600275a790a39b3f92c6ea993d (ComboBox c49b7a1600275a790a39b3f92c6ea993d)
            //
            this.c49b7a1600275a790a39b3f92c6ea993d.FormattingEnabled = true;
            resources.ApplyResources(this.c49b7a1600275a790a39b3f92c6ea993d, "c49b7a1600275a790a39b3f92c6ea993d");
            this.c49b7a1600275a790a39b3f92c6ea993d.Name = "c49b7a1600275a790a39b3f92c6ea993d";
            this.c49b7a1600275a790a39b3f92c6ea993d.Sorted = true;

            //
            // c93354ba30873d808f8a051a9eb2ee3f5 (Label c93354ba30873d808f8a051a9eb2ee3f5)
            //
            resources.ApplyResources(this.c93354ba30873d808f8a051a9eb2ee3f5, "c93354ba30873d808f8a051a9eb2ee3f5");
            this.c93354ba30873d808f8a051a9eb2ee3f5.Name = "c93354ba30873d808f8a051a9eb2ee3f5";

            //
            // cd46b8731ba06ca2ea9cc693b99e150c7 (AcColorComboBox cd46b8731ba06ca2ea9cc693b99e150c7)
            //
            this.cd46b8731ba06ca2ea9cc693b99e150c7.AcColor = System.Drawing.Color.Empty;
            this.cd46b8731ba06ca2ea9cc693b99e150c7.ColorIndex = 0;
            this.cd46b8731ba06ca2ea9cc693b99e150c7.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cd46b8731ba06ca2ea9cc693b99e150c7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cd46b8731ba06ca2ea9cc693b99e150c7.DropDownWidth = 80;
            this.cd46b8731ba06ca2ea9cc693b99e150c7.FormattingEnabled = true;
            resources.ApplyResources(this.cd46b8731ba06ca2ea9cc693b99e150c7, "cd46b8731ba06ca2ea9cc693b99e150c7");
            this.cd46b8731ba06ca2ea9cc693b99e150c7.Name = "cd46b8731ba06ca2ea9cc693b99e150c7";

            //
            // c259788224ae946de3aef4bda6a39ca8d (Label c259788224ae946de3aef4bda6a39ca8d)
            //
            resources.ApplyResources(this.c259788224ae946de3aef4bda6a39ca8d, "c259788224ae946de3aef4bda6a39ca8d");
            this.c259788224ae946de3aef4bda6a39ca8d.Name = "c259788224ae946de3aef4bda6a39ca8d";

            //
            // cc3d12d62096b6f246cb8407a4ee7e6bf (Label cc3d12d62096b6f246cb8407a4ee7e6bf)
            //
            resources.ApplyResources(this.cc3d12d62096b6f246cb8407a4ee7e6bf, "cc3d12d62096b6f246cb8407a4ee7e6bf");
            this.cc3d12d62096b6f246cb8407a4ee7e6bf.Name = "cc3d12d62096b6f246cb8407a4ee7e6bf";

            //
            // c71671eb732698305632ea69babff599b (Button c71671eb732698305632ea69babff599b)
            //
            resources.ApplyResources(this.c71671eb732698305632ea69babff599b, "c71671eb732698305632ea69babff599b");
            this.c71671eb732698305632ea69babff599b.Name = "c71671eb732698305632ea69babff599b";
            this.c71671eb732698305632ea69babff599b.UseVisualStyleBackColor = true;
            this.c71671eb732698305632ea69babff599b.Click += new System.EventHandler(this.c15be1403ae89d12e52f8c892e42fdaea);

            //
            // c3bd3f2be08e186abfe91daf8a9b2e972 (Button c3bd3f2be08e186abfe91daf8a9b2e972)
            //
            this.c3bd3f2be08e186abfe91daf8a9b2e972.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.c3bd3f2be08e186abfe91daf8a9b2e972, "c3bd3f2be08e186abfe91daf8a9b2e972");
            this.c3bd3f2be08e186abfe91daf8a9b2e972.Name = "c3bd3f2be08e186abfe91daf8a9b2e972";
            this.c3bd3f2be08e186abfe91daf8a9b2e972.UseVisualStyleBackColor = true;
            this.c3bd3f2be08e186abfe91daf8a9b2e972.Click += new System.EventHandler(this.cd0448b1ba182d4da54cd0e6d76a1bc0a);

            //
            // ce9d00b5bb3c3c366d98edc9b96f6db39 (Button ce9d00b5bb3c3c366d98edc9b96f6db39)
            //
            resources.ApplyResources(this.ce9d00b5bb3c3c366d98edc9b96f6db39, "ce9d00b5bb3c3c366d98edc9b96f6db39");
            this.ce9d00b5bb3c3c366d98edc9b96f6db39.Name = "ce9d00b5bb3c3c366d98edc9b96f6db39";
            this.ce9d00b5bb3c3c366d98edc9b96f6db39.UseVisualStyleBackColor = true;
            this.ce9d00b5bb3c3c366d98edc9b96f6db39.Click += new System.EventHandler(this.c3a2e4ba34f56613547f92da27000d589);

            //
            // frmProfile (Form frmProfile)
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.c3bd3f2be08e186abfe91daf8a9b2e972;
            this.Controls.Add(this.ce9d00b5bb3c3c366d98edc9b96f6db39);
            this.Controls.Add(this.c3bd3f2be08e186abfe91daf8a9b2e972);
            this.Controls.Add(this.c71671eb732698305632ea69babff599b);
            this.Controls.Add(this.c0a6f0bf448a395313658f3f80f167a11);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmProfile";
            this.ShowInTaskbar = false;
            this.c0a6f0bf448a395313658f3f80f167a11.ResumeLayout(false);
            this.cd96a91bb96c87bed1eba01794f67741d.ResumeLayout(false);
            this.cd96a91bb96c87bed1eba01794f67741d.PerformLayout();
            this.c686af40255b9281eb50590bd433a03a3.ResumeLayout(false);
            this.c686af40255b9281eb50590bd433a03a3.PerformLayout();
            this.c31c8ab9530ebf7b6177a211f153f25f9.ResumeLayout(false);
            this.c31c8ab9530ebf7b6177a211f153f25f9.PerformLayout();
            this.cb0dad59e76f006fafa6e0788ea74d126.ResumeLayout(false);
            this.cb0dad59e76f006fafa6e0788ea74d126.PerformLayout();
            this.caa7cb2da5f1b63834a0256de7849c22a.ResumeLayout(false);
            this.caa7cb2da5f1b63834a0256de7849c22a.PerformLayout();
            this.c7e499a022e91cd091301f5792e5a5cb3.ResumeLayout(false);
            this.c7e499a022e91cd091301f5792e5a5cb3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ccb7dc1555eac842cabefd342f35283bf)).EndInit();
            this.cb67ab83c9f9e4e9ac43cd51e8606795c.ResumeLayout(false);
            this.cb67ab83c9f9e4e9ac43cd51e8606795c.PerformLayout();
            this.c7e35af327c0e0c2b52a3d9991a26e66c.ResumeLayout(false);
            this.c7e35af327c0e0c2b52a3d9991a26e66c.PerformLayout();
            this.c395066955d213b2ddf4b3544e3465050.ResumeLayout(false);
            this.c395066955d213b2ddf4b3544e3465050.PerformLayout();
            this.c7d09e45aef3d2d847af9716539b6881a.ResumeLayout(false);
            this.c7d09e45aef3d2d847af9716539b6881a.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cce30beac2a4f92333ea3c3923dcb57db)).EndInit();
            this.c5b273e249bb5896ddbedd15500182e5d.ResumeLayout(false);
            this.c5b273e249bb5896ddbedd15500182e5d.PerformLayout();
            this.cdc03885d0509a20b214808839a2f322a.ResumeLayout(false);
            this.cdc03885d0509a20b214808839a2f322a.PerformLayout();
            this.cc8c816b8758563cc0fa08727e7faf62e.ResumeLayout(false);
            this.cc8c816b8758563cc0fa08727e7faf62e.PerformLayout();
            this.c08331f68044e72ac7e3d47cd755662df.ResumeLayout(false);
            this.c08331f68044e72ac7e3d47cd755662df.PerformLayout();
            this.c61a004b7b665c202e01fcdda7ba5c968.ResumeLayout(false);
            this.c61a004b7b665c202e01fcdda7ba5c968.PerformLayout();
            this.cd6fa7a2a7f297f256adc009bf94b8f69.ResumeLayout(false);
            this.cd6fa7a2a7f297f256adc009bf94b8f69.PerformLayout();
            this.cd8c1618c377722f08d1e8856dd76f50b.ResumeLayout(false);
            this.cd8c1618c377722f08d1e8856dd76f50b.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c60d3b44d040d24a2b1681ca26d7ab448)).EndInit();
            this.c0284be2c1960263b15b104f652af9e9f.ResumeLayout(false);
            this.c55ab1738e1b7d688ea2305da24ed17b7.ResumeLayout(false);
            this.c55ab1738e1b7d688ea2305da24ed17b7.PerformLayout();
            this.cc4fab9e00297240cbb63b43576c4c6bf.ResumeLayout(false);
            this.cc4fab9e00297240cbb63b43576c4c6bf.PerformLayout();
            this.c15fcae4885eb3c05a1ff1c06b5e4ac1c.ResumeLayout(false);
            this.c15fcae4885eb3c05a1ff1c06b5e4ac1c.PerformLayout();
            this.c1b70aa6cabe6f7a6535b676ba582e8e7.ResumeLayout(false);
            this.c1b70aa6cabe6f7a6535b676ba582e8e7.PerformLayout();
            this.ce0809873a36f97e480b1c0f1afdf2dce.ResumeLayout(false);
            this.ce0809873a36f97e480b1c0f1afdf2dce.PerformLayout();
            this.cdd3323b4f4a4a7781e3e31f7e528cfa8.ResumeLayout(false);
            this.cdd3323b4f4a4a7781e3e31f7e528cfa8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cefacff3e87e59efdf1e108ca83bce5c3)).EndInit();
            this.c8776382ce8f4c98bbc2f763175641ebd.ResumeLayout(false);
            this.cce5ef18197272ef8070f32a55f01707f.ResumeLayout(false);
            this.cce5ef18197272ef8070f32a55f01707f.PerformLayout();
            this.c12d4b28fd0073928eb26de46f33dc107.ResumeLayout(false);
            this.c12d4b28fd0073928eb26de46f33dc107.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
