/*
 * Seeds a default mail template for confirming a two-factor sign-in, as system-data script 11144.
 * GetSqlQueries yields one T-SQL batch that is built once from three static fields: a subject, an
 * RTF body, and the insert statement that embeds both. The batch looks in MailVorlagen for a row
 * with the same ObjectKind and ObjectI3D and inserts only when none is found. Running it twice
 * therefore adds no second template.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts
{
    internal class ScriptMethod11144 : BaseScriptMethod
    {
        public override int ScriptNumber => 11144;

		public override Version ApplicationVersion => new(2, 0, 2110, 0);

		/// <summary>
		/// Marked as system data because the batch inserts a row and alters no schema.
		/// </summary>
		public override ScriptMethodKind MethodKind => ScriptMethodKind.SystemData;

        /// <summary>
        /// The IF check and its BEGIN...END insert are a single string, so the existence test and
        /// the insert are always yielded together.
        /// </summary>
        public override IEnumerable<string> GetSqlQueries()
        {
            // The string is fixed when the type initializes, so each enumeration yields the
            // identical batch. The creator and changer ids both come from a scalar subquery on the
            // personnel row with the fixed system-user name. With no match that column gets NULL,
            // and more than one match makes the INSERT fail.
            yield return Create2FAMailTemplateIfNotExists;
        }

        public override ScriptCollectionSource ScriptCollection => ScriptCollectionSource.SQLScriptCollection4;

        /// <summary>
        /// Placed verbatim between single quotes as the Betreff value. Unlike the body, it is not
        /// run through quote doubling, so it has to stay free of apostrophes.
        /// </summary>
        private static readonly string DefaultMailSubject = "Zwei-Faktor-Authentifizierung bestätigen";
        private static readonly string DefaultMailBodyInRtf = @"{\rtf1\deff0 \stshfdbch3\stshfloch2\stshfhich2\stshfbi1{\fonttbl{\f0 Calibri;}{\fbiminor\f1 Times New Roman;}{\fhiminor\f2 Calibri;}{\fdbminor\f3 Times New Roman;}}{\colortbl ;\red0\green0\blue255 ;}{\*\defchp \fcs1\f1\fcs1\f1\hich\af2\loch\af2\dbch\af3\cgrid1\fs22}{\stylesheet {\ql\fcs1\f1\fcs1\f1\hich\af2\loch\af2\dbch\af3\fs22 Normal;}{\*\cs1\fcs1\f1\fcs1\f1\hich\af2\loch\af2\dbch\af3\fs22 Default Paragraph Font;}{\*\cs2\sbasedon1\fcs1\f1\fcs1\f1\hich\af2\loch\af2\dbch\af3\fs22 Line Number;}{\*\cs3\fcs1\f1\fcs1\f1\hich\af2\loch\af2\dbch\af3\fs22\ul\cf1 Hyperlink;}{\*\ts4\tsrowd\fcs1\f1\fcs1\f1\hich\af2\loch\af2\dbch\af3\fs22\ql\tscellpaddfl3\tscellpaddl108\tscellpaddfb3\tscellpaddfr3\tscellpaddr108\tscellpaddft3\tsvertalt\cltxlrtb Normal Table;}{\*\ts5\tsrowd\sbasedon4\fcs1\f1\fcs1\f1\hich\af2\loch\af2\dbch\af3\fs22\ql\trbrdrt\brdrs\brdrw10\trbrdrl\brdrs\brdrw10\trbrdrb\brdrs\brdrw10\trbrdrr\brdrs\brdrw10\trbrdrh\brdrs\brdrw10\trbrdrv\brdrs\brdrw10\tscellpaddfl3\tscellpaddl108\tscellpaddfr3\tscellpaddr108\tsvertalt\cltxlrtb Table Simple 1;}}{\*\listoverridetable}{\info{\creatim\yr2021\mo9\dy30\hr10\min51}{\version1}}\nouicompat\htmautsp\splytwnine\alntblind\expshrtn\spltpgpar\nogrowautofit\utinl\nobrkwrptbl\ftnlytwnine\notcvasp\dntblnsbdb\formshade\sectd\endnhere\pard\plain\ql{\fcs1\af1\ltrch\fcs0\hich\af2\dbch\af3\loch\f2\fs22\cf0 Hallo,}\fcs1\af1\ltrch\fcs0\hich\af2\dbch\af3\loch\f2\fs22\par\pard\plain\ql\fcs1\af1\ltrch\fcs0\hich\af2\dbch\af3\loch\f2\fs22\par\pard\plain\ql{\fcs1\af1\ltrch\fcs0\hich\af2\dbch\af3\loch\f2\fs22\cf0 versuchen Sie sich gerade als Benutzer ""@@Benutzername@@"" anzumelden?}\fcs1\af1\ltrch\fcs0\hich\af2\dbch\af3\loch\f2\fs22\par\pard\plain\ql{\fcs1\af1\ltrch\fcs0\hich\af2\dbch\af3\loch\f2\fs22\cf0 Wenn ja, bitte klicken Sie auf folgenden Link um die Zwei-Faktor-Authentifizierung zu best\u228\'e4tigen:}\fcs1\af1\ltrch\fcs0\hich\af2\dbch\af3\loch\f2\fs22\par\pard\plain\ql{\fcs1\af1\ltrch\fcs0\hich\af2\dbch\af3\loch\f2\fs22\cf0 @@Link@@}\fcs1\af1\ltrch\fcs0\hich\af2\dbch\af3\loch\f2\fs22\par{\*\themedata   504b03041400020008000000210201159325b5000000270100000b0000005f72656c732f2e72656c738c8f310ec2300c45af1279a76e1910424dbbb07460415c204a9d34a24da224457036068ec415c8d82206164b5ffe7efffbfd7cd5ed7d1ad98d4234  ce72a88a121859e97a63358739a9cd1edaa63ed3285276c4c1f8c8f2898d1c8694fc0131ca8126110be7c9e68d72611229cba0d10b79159a705b963b0c4b06ac99aceb3984aeaf805d1e9efe613ba58ca4a393f34436fd88f87264b2089a12879499848b  791236b70c454e00864d8dab779b0f000000ffff0300504b0304140002000800000021027f624aeb790000007b0000001c0000007468656d652f7468656d652f7468656d654d616e616765722e786d6c0c8cc10d83300c005789fc2f4e7954554460820e  61810991888392b465b73e3a5257a89fa7d3ddeff31da633ede6c5a5c62c1eae9d05c332e7254af0f06cebe50ed338906b1b277e9050e062b491eac8c3d6dae110ebac966a970f16756b2e899a6209b8147aeb2bedd85b7bc34451c0e0f8070000ffff03  00504b0304140002000800000021020a5d705ead0000000c010000270000007468656d652f7468656d652f5f72656c732f7468656d654d616e616765722e786d6c2e72656c738ccf3d0ec2300c05e0ab44dea95b068450d32e2c5d11178852278d687e94  a408cec6c091b80211139518189fecf7597e3d9e6d7fb333bb524cc63b0e4d55032327fd689ce6b064b5d943dfb5279a452e1b693221b1527189c39473382026399115a9f2815c99281fadc825468d41c88bd084dbbade61fc36606db261e41087b10176  be07fac7f64a1949472f174b2eff3881b974a980226aca1c3eb1a90a030cbb16573f756f000000ffff0300504b0304140002000800000021026d52debfb3050000fd1b0000160000007468656d652f7468656d652f7468656d65312e786d6cec594d6f1b  4518fe2ba3bdb7ebf55793a86e153b760b6dda2831453d8ed7e3dda967775633e3a4bea1f688848428880b12370e08a8d44a1c28e2c7048aa048f90bbc33bbde0f7bb7719a1681480ec9ccecf37e7fecbb93939f7eb97afd61c0d0211192f2b06339976b  1622a1cbc734f43ad64c4d2e6d58d7af5dc55bca270141000ee516ee58be52d1966d4b178eb1bccc2312c2b309170156b0159e3d16f8089804ccaed76a6d3bc034b4508803d2b1ee4e26d42568a8595a29f33e835fa192fac065e240b326050a831d4f1d  fd47ce658f09748859c70239637e34240f958518960a1e74ac9af9b1907dedaa9d523155419c231c989f056142319ed60da1f04629a533686e5ed9c924180453abc07ebfdfeb3b194783c0ae0bd63a2be0e660c3e9a65c73a878b9cabd576bd59a4b0439  098d1582cd6eb7dbda2c121854bc6cae106cd4dacded7a91c0a0e2656bd586ee76afd72e121854bc6caf100cae6cb69b4b0406e5331a4e57e03ab2598852cc84b39ba5f80dc06fa4b990c1ec5ca6c50c42559577017ec0c5000026ca58d110a9794426d8  055c0f072341b19180b708ce3d4ace5cb97aa6c521e90a1aa98ef57e84a14032ccc98bef4e5e3c43272f9e1e3f7a7efce8c7e3c78f8f1ffd50467913875e9ef2d5379ffef5d547e8cf675fbf7af2790581cc13fcf6fdc7bffefc590552e5912fbf78fafb  f3a72fbffce48f6f9f94e1b7051ee5f1431a1089ee9023b4cf036d5f89083212672419fa981648b00fd032645ff905e49d3966a5c02e29faf09e80b6508abc317b50d0f7c0173345cb90b7fca080dce59c75b928b7e9961197b369167a15f2c52c0fdcc7  f8b0547c6f29cafd5904999d266911eb9382aa7b0c028f3d121285f4333e25a48cee3ea505ffee525770c9270adda7a88b69b9638674a4caa96ed2000234c715512f7868f71eea72562a60871c16a1502198953225ace0cd1b78a67050ae350e581e7a1b  2bbf54d183b9700b8e970a82ee11c6517f4ca42c25ba2bb4d519d12d0c2daa3c0376d93c284285a2d352e86dcc791ebac3a73d1f0751b9de34f4f3e0f7e4143216a33daecaf5e0c59ad17b08080eab237f8f1275c662ff807a7e79b2e82733515a238417  6b74ce2698c4eceda5561ed0f0757d9d5168ec177d7da9af6fc3cb8eadd3cd2b81ffd11ebe8367e11ed17572d1c2ad8b167ed1c2ab2bfc5d34eeac57dbf969ddf0092a47f70965ec40cd19b92d4d9797f0961a0fe0d06c0c51faa910f9b05cc82b003d81  cd1a09ae3ea4ca3ff07104721c23c293096f4fa2884bf844b12a999b2f5e0a569bb356fa990a70ac76f9383e6f14be5f534666e7c9bca88666b1aeb8c695f38a7362e49af29c5685bcd6ebe5d9399fc22484608002666db84b3064d2c58c8cb5f763d68a  32b24f5c95f05bc4eaadc74dfa784c92c039e596398d753da93f4bd797b7d938afbc75229717d8ac12d87a1ba1ab9d163a7bb5725958dca12350b3556f59c80d22e029f5048099075759ae4a0c3ab5d897cdaec858a7566db6cc0b8984543b58fa319979  94defd8499def516f8f75c8a9775a9358537369c7f5eb8bd1c40329940e02b4eb26df28ccf141107fef8088dd84cec63d05c67289831a6125e1ef5c5062ef1b46fcdae58f449f22fdf2525458159e4e3a43de9da4c6d8cf1669d2a617639fdec0ae5dfd0  96c65bb4a590b7ff375b74fac23d46636c6ee160341018e93ced585c289f43bb897cea0e040c134618280677c1f018c4307d27ae9525878b7e652f98c4ddcdf3d53ef590a0d0e2942f08d95389a5a7707316ed30298f8453d25b52856514ff1d9143c286  ba72dbda0516f2d30692f8c200970357dc27fe1879837ff34094e4ce9927864c54cc615d71f9769f7b0b6c9e578b33be6d93eeb522b0de5aff6d1bc19514d2bfa09153e1b26cfc1d72f38acde64d48c94bf1fc817459c6ab11689d1cc6e234af7f72bcca  c292a9f12ee75499f93f9ba296fc7f8ac037f77fb22ab8bf905da77a1f36cbc5ac87a6c59790d92dfd6f6d7172ed6f000000ffff0300504b030414000200080000002102e9278183f500000010020000130000005b436f6e74656e745f54797065735d2e  786d6cac914d4ec3301085af62798b62a72c104249ba0096fc2cb8c0c8192716f18fec4955cec682237105a669a9102a88051b4bf67bf3be99f1fbeb5bb3defa496c301717432b57aa96028389bd0b432b67b2d5a55c77cdd34bc222d81a4a2b47a274a5  7531237a282a260cacd8983d105ff3a013986718509fd7f58536311006aa689721bbe6062dcc1389db2d3fefb119a722c5f5deb863b512529a9c01625d6f42ff8d521d088a2b174f195d2a676c90429f442cd28f84cfc207de44763d8a47c8740f9e6d9a  784cfc7aaed4ef6127da8dd63a837d34b3e712b5c41cbbfd13f40e02cf9bff077d083b76a097ffed3e000000ffff0300504b010214001400020008000000210201159325b5000000270100000b00000000000000000000000000000000005f72656c732f  2e72656c73504b01021400140002000800000021027f624aeb790000007b0000001c00000000000000000000000000de0000007468656d652f7468656d652f7468656d654d616e616765722e786d6c504b01021400140002000800000021020a5d705ead  0000000c0100002700000000000000000000000000910100007468656d652f7468656d652f5f72656c732f7468656d654d616e616765722e786d6c2e72656c73504b01021400140002000800000021026d52debfb3050000fd1b00001600000000000000  000000000000830200007468656d652f7468656d652f7468656d65312e786d6c504b0102140014000200080000002102e9278183f50000001002000013000000000000000000000000006a0800005b436f6e74656e745f54797065735d2e786d6c504b05  0600000000050005005d010000900900000000}{\*\colorschememapping 3c3f786d6c2076657273696f6e3d22312e302220656e636f64696e673d227574662d38223f3e3c613a636c724d617020786d6c6e733a613d22687474703a2f2f736368656d61  732e6f70656e786d6c666f726d6174732e6f72672f64726177696e676d6c2f323030362f6d61696e22206267313d226c743122207478313d22646b3122206267323d226c743222207478323d22646b322220616363656e74313d22616363656e74312220  616363656e74323d22616363656e74322220616363656e74333d22616363656e74332220616363656e74343d22616363656e74342220616363656e74353d22616363656e74352220616363656e74363d22616363656e74362220686c696e6b3d22686c69  6e6b2220666f6c486c696e6b3d22666f6c486c696e6b22202f3e}}";
        /// <summary>
        /// Static field initializers run in textual order, so this field must stay below the
        /// subject and the body. If it were moved above them, both would still be null and
        /// DefaultMailBodyInRtf.Replace would throw during type initialization. Replace doubles
        /// every single quote so the RTF fits inside a T-SQL string literal, turning it's into
        /// it''s. The WHERE pair, ObjectKind 7600124 and ObjectI3D 1, is the same pair the INSERT
        /// writes, so the check matches exactly the row the script would create. Status is 1, both
        /// dates come from GETDATE(), and folder, recipients, sender, name and priority stay NULL.
        /// </summary>
        private static readonly string Create2FAMailTemplateIfNotExists = $@"
IF NOT EXISTS (SELECT * FROM MailVorlagen WHERE ObjectKind = 7600124 AND ObjectI3D = 1)
BEGIN
    INSERT INTO MailVorlagen (Status, MailVerzeichnisseI3D, Betreff, Body, An, CC, BCC, Von, Name, ErstelltDatum, ErstelltVonI3D, GeaendertDatum, GeaendertVonI3D, ObjectI3D, ObjectKind, SubObjectKind, TemplatePrio, RelationshipKindI3D)
    VALUES 
    (
        1, NULL, '{DefaultMailSubject}', '{DefaultMailBodyInRtf.Replace("'", "''")}', 
        NULL, NULL, NULL, NULL, NULL,
        GETDATE(),
        (SELECT s.I3D FROM Sichbenu s INNER JOIN Personal p ON s.Personal = p.I3D WHERE p.Name = 'BradefenSystemUser'),
        GETDATE(),
        (SELECT s.I3D FROM Sichbenu s INNER JOIN Personal p ON s.Personal = p.I3D WHERE p.Name = 'BradefenSystemUser'),
        1, 7600124, NULL, NULL, NULL
    )
END";
    }
}
