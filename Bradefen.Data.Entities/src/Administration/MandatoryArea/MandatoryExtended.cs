/*
 * Extends the mandator data with layout material: eight picture slots named One to Eight, three
 * text add-ons, an RTF add-on and three colors. Each picture slot has image bytes, width, height,
 * left and top, and three nullable integers named Center, Stretched and Proportional, split into
 * separate blocks by property kind. Because it derives from Mandatory, an instance also carries
 * all the company and bank fields.
 */
using System;

namespace Bradefen.Data.Entities.Administration.MandatoryArea
{
    public class MandatoryExtended : Mandatory
    {

        /// <summary>
        /// This is picture slot one's size. Its Center, Stretched and Proportional values follow,
        /// its bytes are PictureOne further down, and its position is PictureOneLeft and
        /// PictureOneTop at the end; slots Two to Eight repeat this layout.
        /// </summary>
        public virtual Nullable<int> PictureOneWidth { get; set; }
        public virtual Nullable<int> PictureOneHeight { get; set; }

        /// <summary>
        /// These are three separate nullable integers, not one enum, and the class does not make
        /// them exclusive of each other.
        /// </summary>
        public virtual Nullable<int> PictureOneCenter { get; set; }
        public virtual Nullable<int> PictureOneStretched { get; set; }
        public virtual Nullable<int> PictureOneProportional { get; set; }

        public virtual Nullable<int> PictureTwoWidth { get; set; }
        public virtual Nullable<int> PictureTwoHeight { get; set; }

        public virtual Nullable<int> PictureTwoCenter { get; set; }
        public virtual Nullable<int> PictureTwoStretched { get; set; }
        public virtual Nullable<int> PictureTwoProportional { get; set; }

        public virtual Nullable<int> PictureThreeWidth { get; set; }
        public virtual Nullable<int> PictureThreeHeight { get; set; }

        public virtual Nullable<int> PictureThreeCenter { get; set; }
        public virtual Nullable<int> PictureThreeStretched { get; set; }
        public virtual Nullable<int> PictureThreeProportional { get; set; }

        public virtual Nullable<int> PictureFourWidth { get; set; }
        public virtual Nullable<int> PictureFourHeight { get; set; }

        public virtual Nullable<int> PictureFourCenter { get; set; }
        public virtual Nullable<int> PictureFourStretched { get; set; }
        public virtual Nullable<int> PictureFourProportional { get; set; }

        public virtual Nullable<int> PictureFiveWidth { get; set; }
        public virtual Nullable<int> PictureFiveHeight { get; set; }

        public virtual Nullable<int> PictureFiveCenter { get; set; }
        public virtual Nullable<int> PictureFiveStretched { get; set; }
        public virtual Nullable<int> PictureFiveProportional { get; set; }

        public virtual Nullable<int> PictureSixWidth { get; set; }
        public virtual Nullable<int> PictureSixHeight { get; set; }

        public virtual Nullable<int> PictureSixCenter { get; set; }
        public virtual Nullable<int> PictureSixStretched { get; set; }
        public virtual Nullable<int> PictureSixProportional { get; set; }

        public virtual Nullable<int> PictureSevenWidth { get; set; }
        public virtual Nullable<int> PictureSevenHeight { get; set; }

        public virtual Nullable<int> PictureSevenCenter { get; set; }
        public virtual Nullable<int> PictureSevenStretched { get; set; }
        public virtual Nullable<int> PictureSevenProportional { get; set; }

        public virtual Nullable<int> PictureEightWidth { get; set; }
        public virtual Nullable<int> PictureEightHeight { get; set; }

        public virtual Nullable<int> PictureEightCenter { get; set; }
        public virtual Nullable<int> PictureEightStretched { get; set; }
        public virtual Nullable<int> PictureEightProportional { get; set; }

        /// <summary>
        /// The three plain-text add-ons and the RTF add-on are independent nullable strings.
        /// </summary>
        public virtual string TextOneAddOn { get; set; }

        public virtual string TextTwoAddOn { get; set; }

        public virtual string TextThreeAddOn { get; set; }

        /// <summary>
        /// This holds rich text format markup as a string, not as bytes.
        /// </summary>
        public virtual string RTFAddOn { get; set; }

        /// <summary>
        /// Colors are non-nullable integers, so on a new instance an unset color reads as 0, unlike
        /// the nullable picture values.
        /// </summary>
        public virtual int ColorOne { get; set; }

        public virtual int ColorTwo { get; set; }

        public virtual int ColorThree { get; set; }

        /// <summary>
        /// These are the raw image bytes per slot; size and position live in the nullable fields,
        /// and nothing here reads them from the image.
        /// </summary>
        public virtual byte[] PictureOne { get; set; }

        public virtual byte[] PictureTwo { get; set; }

        public virtual byte[] PictureThree { get; set; }

        public virtual byte[] PictureFour { get; set; }

        public virtual byte[] PictureFive { get; set; }

        public virtual byte[] PictureSix { get; set; }

        public virtual byte[] PictureSeven { get; set; }

        public virtual byte[] PictureEight { get; set; }

        /// <summary>
        /// These are the left and top offsets, paired per slot in order One to Eight; the class
        /// records no unit or origin for them.
        /// </summary>
        public virtual Nullable<int> PictureOneLeft { get; set; }
        public virtual Nullable<int> PictureOneTop { get; set; }
        public virtual Nullable<int> PictureTwoLeft { get; set; }
        public virtual Nullable<int> PictureTwoTop { get; set; }
        public virtual Nullable<int> PictureThreeLeft { get; set; }
        public virtual Nullable<int> PictureThreeTop { get; set; }
        public virtual Nullable<int> PictureFourLeft { get; set; }
        public virtual Nullable<int> PictureFourTop { get; set; }
        public virtual Nullable<int> PictureFiveLeft { get; set; }
        public virtual Nullable<int> PictureFiveTop { get; set; }
        public virtual Nullable<int> PictureSixLeft { get; set; }
        public virtual Nullable<int> PictureSixTop { get; set; }
        public virtual Nullable<int> PictureSevenLeft { get; set; }
        public virtual Nullable<int> PictureSevenTop { get; set; }
        public virtual Nullable<int> PictureEightLeft { get; set; }
        public virtual Nullable<int> PictureEightTop { get; set; }
    }
}
