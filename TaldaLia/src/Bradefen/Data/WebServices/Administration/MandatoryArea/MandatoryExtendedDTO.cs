/*
 * Extends MandatoryDTO with layout data for eight pictures, three text add-ons and an RTF add-on,
 * plus three colors. Each picture slot, One to Eight, is spread over eight members: its bytes,
 * Width, Height, Left, Top, Center, Stretched and Proportional. Slots and their text formatting
 * are linked only by the number word in their names.
 */
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Administration.MasterData;

namespace Bradefen.Data.WebServices.Administration.MandatoryArea
{
	/// <summary>
	/// Each member below is opt-in through DataMember; a new property without it is left out of the
	/// contract.
	/// </summary>
	[DataContract]
    public class MandatoryExtendedDTO : MandatoryDTO
	{
        #region MyRegion

        /// <summary>
        /// Nullable, so null means not given and differs from a size of zero; nothing here rejects
        /// negative values.
        /// </summary>
        [DataMember]
        public int? PictureOneWidth { get; set; }


        [DataMember]
        public int? PictureOneHeight { get; set; }


        /// <summary>
        /// Center, Stretched and Proportional are nullable integers, not booleans, so null, zero
        /// and any other number stay distinct; nothing here limits them or keeps them exclusive.
        /// </summary>
        [DataMember]
        public int? PictureOneCenter { get; set; }


        [DataMember]
        public int? PictureOneStretched { get; set; }


        [DataMember]
        public int? PictureOneProportional { get; set; }


        /// <summary>
        /// Same members as picture one, for picture two; slots Three to Eight follow in the same
        /// order.
        /// </summary>
        [DataMember]
        public int? PictureTwoWidth { get; set; }


        [DataMember]
        public int? PictureTwoHeight { get; set; }


        [DataMember]
        public int? PictureTwoCenter { get; set; }


        [DataMember]
        public int? PictureTwoStretched { get; set; }


        [DataMember]
        public int? PictureTwoProportional { get; set; }


        [DataMember]
        public int? PictureThreeWidth { get; set; }


        [DataMember]
        public int? PictureThreeHeight { get; set; }


        [DataMember]
        public int? PictureThreeCenter { get; set; }


        [DataMember]
        public int? PictureThreeStretched { get; set; }


        [DataMember]
        public int? PictureThreeProportional { get; set; }


        [DataMember]
        public int? PictureFourWidth { get; set; }


        [DataMember]
        public int? PictureFourHeight { get; set; }


        [DataMember]
        public int? PictureFourCenter { get; set; }


        [DataMember]
        public int? PictureFourStretched { get; set; }


        [DataMember]
        public int? PictureFourProportional { get; set; }


        [DataMember]
        public int? PictureFiveWidth { get; set; }


        [DataMember]
        public int? PictureFiveHeight { get; set; }


        [DataMember]
        public int? PictureFiveCenter { get; set; }


        [DataMember]
        public int? PictureFiveStretched { get; set; }


        [DataMember]
        public int? PictureFiveProportional { get; set; }


        [DataMember]
        public int? PictureSixWidth { get; set; }


        [DataMember]
        public int? PictureSixHeight { get; set; }


        [DataMember]
        public int? PictureSixCenter { get; set; }


        [DataMember]
        public int? PictureSixStretched { get; set; }


        [DataMember]
        public int? PictureSixProportional { get; set; }


        [DataMember]
        public int? PictureSevenWidth { get; set; }


        [DataMember]
        public int? PictureSevenHeight { get; set; }


        [DataMember]
        public int? PictureSevenCenter { get; set; }


        [DataMember]
        public int? PictureSevenStretched { get; set; }


        [DataMember]
        public int? PictureSevenProportional { get; set; }


        [DataMember]
        public int? PictureEightWidth { get; set; }


        [DataMember]
        public int? PictureEightHeight { get; set; }


        [DataMember]
        public int? PictureEightCenter { get; set; }


        [DataMember]
        public int? PictureEightStretched { get; set; }


        [DataMember]
        public int? PictureEightProportional { get; set; }


        /// <summary>
        /// Text add-ons one to three pair by number with TextOneFormatting to TextThreeFormatting;
        /// RTFAddOn pairs with RTFFormatting.
        /// </summary>
        [DataMember]
        public string TextOneAddOn { get; set; }


        [DataMember]
        public string TextTwoAddOn { get; set; }


        [DataMember]
        public string TextThreeAddOn { get; set; }


        /// <summary>
        /// Carried as a plain string; its RTF content is not parsed or checked here.
        /// </summary>
        [DataMember]
        public string RTFAddOn { get; set; }


        /// <summary>
        /// Non-nullable, so an unset color arrives as 0 and cannot be told apart from a color set
        /// to 0.
        /// </summary>
        [DataMember]
        public int ColorOne { get; set; }


        [DataMember]
        public int ColorTwo { get; set; }


        [DataMember]
        public int ColorThree { get; set; }


        /// <summary>
        /// Stays null until assigned, because the class creates no formatting objects.
        /// </summary>
        [DataMember]
        public TextFormattingDTO TextOneFormatting { get; set; }


        [DataMember]
        public TextFormattingDTO TextTwoFormatting { get; set; }


        [DataMember]
        public TextFormattingDTO TextThreeFormatting { get; set; }


        [DataMember]
        public TextFormattingDTO RTFFormatting { get; set; }


        /// <summary>
        /// Raw image bytes for slot one; when this is null, the slot's size and position members
        /// can still hold values, since nothing links them.
        /// </summary>
        [DataMember]
        public byte[] PictureOne { get; set; }


        [DataMember]
        public byte[] PictureTwo { get; set; }


        [DataMember]
        public byte[] PictureThree { get; set; }


        [DataMember]
        public byte[] PictureFour { get; set; }


        [DataMember]
        public byte[] PictureFive { get; set; }


        [DataMember]
        public byte[] PictureSix { get; set; }


        [DataMember]
        public byte[] PictureSeven { get; set; }


        [DataMember]
        public byte[] PictureEight { get; set; }


        /// <summary>
        /// Position of picture one; like the size members it is nullable and unchecked, so null
        /// differs from zero.
        /// </summary>
        [DataMember]
        public int? PictureOneLeft { get; set; }


        [DataMember]
        public int? PictureOneTop { get; set; }


        [DataMember]
        public int? PictureTwoLeft { get; set; }


        [DataMember]
        public int? PictureTwoTop { get; set; }


        [DataMember]
        public int? PictureThreeLeft { get; set; }


        [DataMember]
        public int? PictureThreeTop { get; set; }


        [DataMember]
        public int? PictureFourLeft { get; set; }


        [DataMember]
        public int? PictureFourTop { get; set; }


        [DataMember]
        public int? PictureFiveLeft { get; set; }


        [DataMember]
        public int? PictureFiveTop { get; set; }


        [DataMember]
        public int? PictureSixLeft { get; set; }


        [DataMember]
        public int? PictureSixTop { get; set; }


        [DataMember]
        public int? PictureSevenLeft { get; set; }


        [DataMember]
        public int? PictureSevenTop { get; set; }


        /// <summary>
        /// Slot eight's position completes the last picture slot; a ninth slot would need all eight
        /// members added in the same pattern.
        /// </summary>
        [DataMember]
        public int? PictureEightLeft { get; set; }


        [DataMember]
        public int? PictureEightTop { get; set; }
        #endregion
    }
}
