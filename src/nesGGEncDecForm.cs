/*
 * Converts between NES Game Genie letter codes and the address, replace value and optional compare
 * value they stand for, in both directions, from a Windows Forms window. Deciphering maps each of
 * six or eight letters to a 4-bit value, joins the bits, rotates them right by one, and cuts them
 * back into hex digits that fill the address, replace and compare boxes; enciphering runs these
 * steps backwards with a left rotation. The helper methods take no parameters: the caller puts the
 * input in a shared field such as tempFourString, tempECString, codeGenericBinaryString or
 * allBinaryString and then calls the helper, so the field must be set just before the call. The
 * input boxes filter characters by pairing a KeyDown handler, which records a decision in
 * validInput, with a KeyPress handler that acts on it. Most steps catch any exception and show it
 * in a message box instead of letting it propagate.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace gamegenie_decoder_encoder
{
    public partial class nesGGEncDecForm :Form
    {
        #region Variable Defintions

        #region Strings
		/// <summary>
		/// Holds the binary text that DoBinaryFix pads; decipherButton_Click stores each letter's
		/// Convert.ToString result here before the call and takes the padded form back.
		/// </summary>
		string codeGenericBinaryString = "";
        /// <summary>
        /// binary0String to binary31String each hold one bit character copied out in
        /// CallArrayForBitRotation; for a six-letter code only the first 24 are overwritten, so the
        /// rest keep whatever the last eight-letter code left in them.
        /// </summary>
        string binary0String ="0";
		string binary1String= "0";
		string binary2String= "0";
		string binary3String= "0";
		string binary4String= "0";
		string binary5String="0";
		string binary6String="0";
		string binary7String="0";
		string binary8String="0";
		string binary9String="0";
		string binary10String="0";
		string binary11String="0";
		string binary12String="0";
		string binary13String="0";
		string binary14String="0";
		string binary15String="0";
		string binary16String="0";
		string binary17String="0";
		string binary18String="0";
		string binary19String="0";
		string binary20String="0";
		string binary21String="0";
		string binary22String="0";
		string binary23String="0";
		string binary24String="0";
		string binary25String="0";
		string binary26String="0";
		string binary27String="0";
		string binary28String="0";
		string binary29String="0";
		string binary30String="0";
		string binary31String="0";
        /// <summary>
        /// Before CallArrayForBitRotation this holds the 24 or 32 bits of the letters in code
        /// order; the method overwrites it with rotated text that contains a newline, and
        /// decipherButton_Click then replaces it with the returned bits.
        /// </summary>
        string allBinaryString = "";
		/// <summary>
		/// Rotated bits with the newline removed; CallArrayForBitRotation returns this and leaves
		/// it unchanged when its input length is neither 24 nor 32.
		/// </summary>
		string allBinaryString2 = "";
		/// <summary>
		/// In decipherButton_Click each of these first holds four bits cut from the rotated string
		/// and is then replaced by the hex digit for them; first and second form the replace value,
		/// third to sixth the address, seventh and eighth the compare value.
		/// </summary>
		string firstFourString = "";
		string secondFourString = "";
		string thirdFourString = "";
		string fourthFourString = "";
		string fifthFourString = "";
		string sixthFourString = "";
		string seventhFourString = "";
		string eighthFourString ="";
		/// <summary>
		/// Input for ChangeBinaryToHex, set right before each call.
		/// </summary>
		string tempFourString = "";
        /// <summary>
        /// In encipherButton_Click each starts as one typed hex character, becomes its four bits,
        /// is rebuilt from rotated bits and ends as one Game Genie letter; fir to fou start from
        /// the address digits, fif and six from the replace value, sev and eig from the compare
        /// value.
        /// </summary>
        string firECString = "";
        string secECString = "";
		string thiECString = "";
		string fouECString = "";
		string fifECString = "";
		string sixECString = "";
		string sevECString = "";
		string eigECString = "";
		/// <summary>
		/// Shared input for DecodeEncipherString and EncipherBinaryBackToDecimal, set right before
		/// each call.
		/// </summary>
		string tempECString = "";
		/// <summary>
		/// The four bits of the first address digit whose top bit is set only for an eight-letter code.
		/// </summary>
		string highBitString = "";
		/// <summary>
		/// The lower three bits of the first address digit, kept while its top bit is replaced.
		/// </summary>
		string regBit1String = "";
		string regBit2String = "";
		string regBit3String = "";
		#endregion
        #region Ints
		/// <summary>
		/// Length of the bit text seen by the last CallArrayForBitRotation call; it picks the
		/// 32-bit or 24-bit branch.
		/// </summary>
		int counterBinaryLengthInt;
        #endregion
        #region Bools
        /// <summary>
        /// Set by a KeyDown handler and read by the KeyPress handler that follows for the same key;
        /// true means the character is suppressed, false lets it be typed.
        /// </summary>
        bool validInput = false;
         #endregion
        #endregion

        #region Constructor
        /// <summary>
        /// Builds the controls and hooks their events through the designer code; the only other
        /// setup happens in the Load handler.
        /// </summary>
        public nesGGEncDecForm()
        {
            InitializeComponent();
        }
        #endregion

        #region Form Events

        #region Exit Events
        /// <summary>
        /// The Exit button and the File &gt; Exit menu item both just close the form.
        /// </summary>
        private void exitButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region DoBinaryFix
        /// <summary>
        /// Left-pads codeGenericBinaryString with zeros to four characters, because
        /// Convert.ToString(value, 2) drops leading zeros: 5 gives "101", which becomes "0101". The
        /// padded text is written back into the field and also returned, so calling it again on the
        /// same field returns it unchanged. Text that already has four characters is returned as it
        /// is.
        /// </summary>
        string DoBinaryFix()
        {
            try
            {
                #region Binary Fix - Fixes Binary when System can't convert a zero in front of a number.

            	// Only one of the three checks can pad the text: once padded it is four characters
            	// long, so the later checks no longer match.
            	if (codeGenericBinaryString.Length == 3 )
            	{
            		codeGenericBinaryString = "0" + codeGenericBinaryString;
            	}

            	if (codeGenericBinaryString.Length == 2)
            	{
            		codeGenericBinaryString = "00" + codeGenericBinaryString;
            	}

            	if (codeGenericBinaryString.Length == 1)
            	{
            		codeGenericBinaryString = "000" + codeGenericBinaryString;
            	}

                #endregion
            }catch
            {
                // The message is shown and the field is still returned as it stands.
                MessageBox.Show("I crashed doing Binary Fix.", "Error 1:", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return codeGenericBinaryString;
        }
        #endregion

        #region ChangeBinaryToHex
        /// <summary>
        /// Maps the four-character bit text in tempFourString to one lowercase hex digit, for
        /// example "1010" gives "a" and "0110" gives "6". Text that is not exactly four 0/1
        /// characters matches no case and returns an empty string.
        /// </summary>
        string ChangeBinaryToHex()
        {
            string myHexString = "";
            try
            {
                #region BinarytoHex - Converting Binary to Hex

            	// At most one of the sixteen comparisons can match, so their order does not change
            	// the result.
            	if (tempFourString == "0000")
            	{
            		myHexString = "0";
            	}

            	if (tempFourString == "0001")
            	{
            		myHexString = "1";
            	}

            	if (tempFourString == "0010")
            	{
            		myHexString = "2";
            	}

            	if (tempFourString == "0011")
            	{
            		myHexString = "3";
            	}

            	if (tempFourString == "0100")
            	{
            		myHexString = "4";
            	}

            	if (tempFourString == "0101")
            	{
            		myHexString = "5";
            	}

            	if (tempFourString == "0110")
            	{
            		myHexString = "6";
            	}

            	if (tempFourString == "0111")
            	{
            		myHexString = "7";
            	}

            	if (tempFourString == "1000")
            	{
            		myHexString = "8";
            	}

            	if (tempFourString == "1001")
            	{
            		myHexString = "9";
            	}

            	// Digits above 9 come out lowercase, so the decipher boxes show values such as
            	// $7fa0 in that form.
            	if (tempFourString == "1010")
            	{
            		myHexString = "a";
            	}

            	if (tempFourString == "1011")
            	{
            		myHexString = "b";
            	}

            	if (tempFourString == "1100")
            	{
            		myHexString = "c";
            	}

            	if (tempFourString == "1101")
            	{
            		myHexString = "d";
            	}

            	if (tempFourString == "1110")
            	{
            		myHexString = "e";
            	}

            	if (tempFourString == "1111")
            	{
            		myHexString = "f";
            	}
                #endregion
            }catch
            {
                // On failure the digit found so far, or the empty string, is returned.
                MessageBox.Show("I crashed doing Binary to Hex.", "Error 2:", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            return myHexString;
        }
        #endregion

        #region CallArrayForBitRotation
        /// <summary>
        /// Rotates the bit text in allBinaryString one place to the right, moving the last bit to
        /// the front: 32 bits b0 to b31 become b31 b0 b1 ... b30, and 24 bits become b23 b0 ...
        /// b22. This puts the bits of the letter sequence into the order the decipher splitter
        /// reads them. The result goes into allBinaryString2 and is returned; any other length
        /// leaves allBinaryString2 as it was.
        /// </summary>
        string CallArrayForBitRotation()
        {

            #region Temp Binary String -> Array for Translation
            // The array allocated here is replaced right away by ToCharArray; its length decides
            // the branch below.
            char[] myChars = new char[allBinaryString.Length];
        	myChars = allBinaryString.ToCharArray();
        	counterBinaryLengthInt = myChars.Length;
            #endregion

            try
            {

                #region Bit Rotation - From Genie Code char array to the NES values

                // Eight-letter code: 32 bits, of which the last one, index 31, moves to the front.
                if (counterBinaryLengthInt == 32)
                {

                    binary31String = myChars[31].ToString();
                    binary30String = myChars[30].ToString();
                    binary29String = myChars[29].ToString();
                    binary28String = myChars[28].ToString();
                    binary27String = myChars[27].ToString();
                    binary26String = myChars[26].ToString();
                    binary25String = myChars[25].ToString();
                    binary24String = myChars[24].ToString();
                    binary23String = myChars[23].ToString();
                    binary22String = myChars[22].ToString();
                    binary21String = myChars[21].ToString();
                    binary20String = myChars[20].ToString();
                    binary19String = myChars[19].ToString();
                    binary18String = myChars[18].ToString();
                    binary17String = myChars[17].ToString();
                    binary16String = myChars[16].ToString();
                    binary15String = myChars[15].ToString();
                    binary14String = myChars[14].ToString();
                    binary13String = myChars[13].ToString();
                    binary12String = myChars[12].ToString();
                    binary11String = myChars[11].ToString();
                    binary10String = myChars[10].ToString();
                    binary9String = myChars[9].ToString();
                    binary8String = myChars[8].ToString();
                    binary7String = myChars[7].ToString();
                    binary6String = myChars[6].ToString();
                    binary5String = myChars[5].ToString();
                    binary4String = myChars[4].ToString();
                    binary3String = myChars[3].ToString();
                    binary2String = myChars[2].ToString();
                    binary1String = myChars[1].ToString();
                    binary0String = myChars[0].ToString();

            		// The newline makes the text stored back in allBinaryString 33 characters
            		// long, so an immediate second call matches neither branch and returns the
            		// same allBinaryString2; decipherButton_Click calls this method twice in a row
            		// and without the newline would rotate twice.
            		allBinaryString = binary31String + binary0String + binary1String + binary2String 
                        + binary3String + binary4String + binary5String + binary6String 
                        + binary7String + binary8String + binary9String + binary10String 
                        + binary11String + binary12String + binary13String + binary14String 
                        + binary15String + binary16String + binary17String + binary18String 
                        + binary19String + binary20String 
                        + binary21String + binary22String + binary23String + binary24String 
                        + binary25String + binary26String + binary27String + binary28String 
                        + binary29String 
										+ "\n" 
                        + binary30String;
                    
                    // The returned copy has the newline removed, so it holds exactly the 32 bit
                    // characters the splitter reads.
                    allBinaryString2 = allBinaryString.Replace("\n", "");

                }

                // Six-letter code: 24 bits, index 23 moves to the front. The bits of PEAAAE, 0010
                // 0001 0000 0000 0000 0001, become 1001 0000 1000 0000 0000 0000.
                if (counterBinaryLengthInt == 24)
                {
                    
                    binary23String = myChars[23].ToString();
                    binary22String = myChars[22].ToString();
                    binary21String = myChars[21].ToString();
                    binary20String = myChars[20].ToString();
                    binary19String = myChars[19].ToString();
                    binary18String = myChars[18].ToString();
                    binary17String = myChars[17].ToString();
                    binary16String = myChars[16].ToString();
                    binary15String = myChars[15].ToString();
                    binary14String = myChars[14].ToString();
                    binary13String = myChars[13].ToString();
                    binary12String = myChars[12].ToString();
                    binary11String = myChars[11].ToString();
                    binary10String = myChars[10].ToString();
                    binary9String = myChars[9].ToString();
                    binary8String = myChars[8].ToString();
                    binary7String = myChars[7].ToString();
                    binary6String = myChars[6].ToString();
                    binary5String = myChars[5].ToString();
                    binary4String = myChars[4].ToString();
                    binary3String = myChars[3].ToString();
                    binary2String = myChars[2].ToString();
                    binary1String = myChars[1].ToString();
                    binary0String = myChars[0].ToString();
                    
                    // As in the 32-bit branch, the text written back is 25 characters long, so a
                    // repeated call does not rotate again.
                    allBinaryString = binary23String + binary0String + binary1String
                        + binary2String + binary3String + binary4String + binary5String
                        + binary6String + binary7String + binary8String + binary9String 
                        + binary10String + binary11String + binary12String + binary13String 
                        + binary14String + binary15String + binary16String + binary17String 
                        + binary18String + binary19String + binary20String + binary21String 
										+ "\n" + binary22String;

                        // Plain 24-bit result for the splitter.
                        allBinaryString2 = allBinaryString.Replace("\n","");

                }

                // Returns the result of this call, or of an earlier call when neither length
                // matched.
                return allBinaryString2;
                #endregion

            } catch
            {
                // On an exception the last stored rotation result is returned.
                MessageBox.Show("I crashed doing a binary string to an array.", "Error 3:", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return allBinaryString2;
                
            }

        }
        #endregion

        #region gameGenieCode2TextBox_KeyDown - Used to Block Keypress
        /// <summary>
        /// Lets through only the sixteen Game Genie letters A E P O Z X L U G K I S T V Y N and
        /// Backspace; every other key sets validInput so the KeyPress that follows drops its
        /// character. Keys that produce no character, such as arrows or Delete, raise no KeyPress,
        /// so the flag has no effect on them and they keep working.
        /// </summary>
        private void gameGenieCode2TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Cleared first so the decision for the previous key cannot carry over.
            validInput = false;
            try 
            { 
                // KeyCode is the same with or without Shift, so upper- and lowercase letters both
                // pass.
                if ((e.KeyCode == Keys.A) || (e.KeyCode == Keys.E) || (e.KeyCode == Keys.P) 
                || (e.KeyCode == Keys.O) || (e.KeyCode == Keys.Z) || (e.KeyCode == Keys.X) 
                || (e.KeyCode == Keys.L) || (e.KeyCode == Keys.U) || (e.KeyCode == Keys.G) 
                || (e.KeyCode == Keys.K) || (e.KeyCode == Keys.I) || (e.KeyCode == Keys.S) 
                || (e.KeyCode == Keys.T) || (e.KeyCode == Keys.V) || (e.KeyCode == Keys.Y) 
                || (e.KeyCode == Keys.N)|| (e.KeyCode == Keys.Back))
                    {
                        validInput = false;
                    }
        		else
               	{
                    validInput = true;
                }
            } catch
            {
                MessageBox.Show("I crashed blocking your keys.", "Error 4:", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Drops the character when the KeyDown just before it set validInput.
        /// </summary>
        private void gameGenieCode2TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (validInput)
            {
                e.Handled = true;
            }
        }
        #endregion

        #region decipherButton_Click
        /// <summary>
        /// Decodes the code typed in gameGenieCode2TextBox. Each letter becomes a value 0-15, then
        /// four bits; the bits are joined, rotated right by one through CallArrayForBitRotation,
        /// cut back into four-bit groups and turned into hex digits, which fill the address,
        /// replace value and, for eight letters, compare value boxes with a leading $. A code that
        /// is not 6 or 8 characters long shows an error and leaves the output boxes untouched.
        /// </summary>
        private void decipherButton_Click(object sender, EventArgs e)
        {
            #region DECIPHER
            #region Variable Definitions
            string gG;
            string firstBox;
            string secondBox;
            string thirdBox;
            string fourthBox;
            string fifthBox;
            string sixthBox;
            string seventhBox;
            string eighthBox;
            int length;
            int counter = 0;
        	// Reset here; for an accepted length it is replaced by the joined letter bits.
        	allBinaryString = "0";
            // "w" is none of the sixteen letters, so a box not filled from the code matches no
            // case below and its value stays 0.
            firstBox = "w";
            secondBox = "w";
            thirdBox = "w";
            fourthBox = "w";
            fifthBox = "w";
            sixthBox = "w";
            seventhBox = "w";
            eighthBox = "w";
            // Values start at 0, which is also the value of A.
            int alphaChar1Value = 0;
            int alphaChar2Value = 0;
            int alphaChar3Value = 0;
            int alphaChar4Value = 0;
            int alphaChar5Value = 0;
            int alphaChar6Value = 0;
            int alphaChar7Value = 0;
            int alphaChar8Value = 0;
            string binChar1Str = "";
            string binChar2Str = "";
            string binChar3Str = "";
            string binChar4Str = "";
            string binChar5Str = "";
            string binChar6Str = "";
            string binChar7Str = "";
            string binChar8Str = "";
            // Radix 2 makes Convert.ToString produce binary text without leading zeros, for
            // example 2 gives "10".
            int radix = 2;
            #endregion

            #region Game Genie Code to Char Array
            // The box's MaxLength caps the text at eight characters; the length test below still
            // rejects one to five and seven.
            gG = gameGenieCode2TextBox.Text;
            StringBuilder sb = new StringBuilder();

            char[] myChars = new char[gG.Length];
            myChars = gG.ToCharArray();
            length = myChars.Length;
            #endregion

            #region 6 / 8 Digit Test
            try
            {
                // counter becomes 0 for an accepted length and 1 otherwise; it only decides
                // whether the letters are copied into the boxes.
                if (length == 6 || length == 8)
                {
                    counter = 0;
                }
                else
                {
                    MessageBox.Show("Codes must be 6 or 8 characters.", "Code Input Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    counter = 1;
                }
 
                if (counter == 0)
                {

                // Letters seven and eight exist only in an eight-letter code and carry the compare
                // value.
                if (length == 8)
            		{
                    seventhBox = myChars[6].ToString();
                    eighthBox = myChars[7].ToString();
            		}
        		if (length == 8 || length == 6)
        		        {
                            sixthBox = myChars[5].ToString();
                            fifthBox = myChars[4].ToString();
                            fourthBox = myChars[3].ToString();
                            thirdBox = myChars[2].ToString();
                            secondBox = myChars[1].ToString();
                            firstBox = myChars[0].ToString();
                        }
                    }
            } catch
            {
                // If copying fails, the boxes keep "w" and their values stay 0.
                MessageBox.Show("I crashed creating an array from your game genie code.", "Error 5:", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }

            #endregion

            #region Char to Int Table Set Up
        try
        {
            // Letter table used throughout: A=0, E=1, P=2, O=3, Z=4, X=5, L=6, U=7, G=8, K=9,
            // I=10, S=11, T=12, V=13, Y=14, N=15, in either case; EncipherBinaryBackToDecimal uses
            // the same order backwards. A character outside the table matches nothing and counts
            // as 0, the same as A.
            if (firstBox == "A" || firstBox =="a")
            {
                alphaChar1Value = 0;
            }

            if (secondBox == "A"|| secondBox =="a")
            {
                alphaChar2Value =  0;
            }

            if (thirdBox == "A"|| thirdBox =="a")
            {
                alphaChar3Value = 0;
            }

            if (fourthBox == "A"|| fourthBox =="a")
            {
                alphaChar4Value = 0;
            }

            if (fifthBox == "A"|| fifthBox =="a")
            {
                alphaChar5Value = 0;
            }

            if (sixthBox == "A"|| sixthBox =="a")
            {
                alphaChar6Value = 0;
            }

            // The seventh and eighth values are set only for eight-letter codes; otherwise they
            // stay 0 and are not joined.
            if (length  == 8)
            {
                if(seventhBox =="A" || seventhBox == "a")
                {
                    alphaChar7Value = 0;
                }

                if (eighthBox == "A" || eighthBox == "a")
                {
                    alphaChar8Value = 0;
                }
            }
             
            // Each letter has its own block of checks; a box can equal only one letter, so a later
            // block never overwrites an earlier match.
            if (firstBox =="E" || firstBox == "e")
            {
                alphaChar1Value = 1;

            }

            if (secondBox =="E" || secondBox == "e")
            {
                alphaChar2Value =  1;
            }

            if (thirdBox =="E"|| thirdBox == "e")
            {
                    alphaChar3Value = 1;
                }

            if (fourthBox == "E" || fourthBox == "e")
            {
                alphaChar4Value = 1;
            }

            if (fifthBox == "E" || fifthBox == "e")
            {
                alphaChar5Value = 1;
            }

            if (sixthBox == "E" || sixthBox == "e")
            {
                alphaChar6Value = 1;
            }

            if (length == 8)
            {
                if (seventhBox == "E" || seventhBox == "e")
                {
                    alphaChar7Value = 1;
                }
                if (eighthBox == "E" || eighthBox == "e")
                {
                    alphaChar8Value = 1;
                }

            }
            if (firstBox == "P" || firstBox == "p")
            {
                alphaChar1Value = 2;

            }

            if (secondBox == "P" || secondBox == "p")
            {
                alphaChar2Value = 2;
            }

            if (thirdBox == "P" || thirdBox == "p")
            {
                alphaChar3Value = 2;
            }

            if (fourthBox == "P" || fourthBox == "p")
            {
                alphaChar4Value = 2;
            }

            if (fifthBox == "P" || fifthBox == "p")
            {
                alphaChar5Value = 2;
            }

            if (sixthBox == "P" || sixthBox == "p")
            {
                alphaChar6Value = 2;
            }

            if (length == 8)
            {
                if (seventhBox == "P" || seventhBox == "p")
                {
                    alphaChar7Value = 2;
                }
                if (eighthBox == "P" || eighthBox == "p")
                {
                    alphaChar8Value = 2;
                }

            }
            if (firstBox == "O" || firstBox == "o")
            {
                alphaChar1Value = 3;

            }

            if (secondBox == "O" || secondBox == "o")
            {
                alphaChar2Value = 3;
            }

            if (thirdBox == "O" || thirdBox == "o")
            {
                alphaChar3Value = 3;
            }

            if (fourthBox == "O" || fourthBox == "o")
            {
                alphaChar4Value = 3;
            }

            if (fifthBox == "O" || fifthBox == "o")
            {
                alphaChar5Value = 3;
            }

            if (sixthBox == "O" || sixthBox == "o")
            {
                alphaChar6Value = 3;
            }

            if (length == 8)
            {
                if (seventhBox == "O" || seventhBox == "o")
                {
                    alphaChar7Value = 3;
                }
                if (eighthBox == "O" || eighthBox == "o")
                {
                    alphaChar8Value = 3;
                }

            }

            if (firstBox == "Z" || firstBox == "z")
            {
                alphaChar1Value = 4;

            }

            if (secondBox == "Z" || secondBox == "z")
            {
                alphaChar2Value = 4;
            }

            if (thirdBox == "Z" || thirdBox == "z")
            {
                alphaChar3Value = 4;
            }

            if (fourthBox == "Z" || fourthBox == "z")
            {
                alphaChar4Value = 4;
            }

            if (fifthBox == "Z" || fifthBox == "z")
            {
                alphaChar5Value = 4;
            }

            if (sixthBox == "Z" || sixthBox == "z")
            {
                alphaChar6Value = 4;
            }

            if (length == 8)
            {
                if (seventhBox == "Z" || seventhBox == "z")
                {
                    alphaChar7Value = 4;
                }
                if (eighthBox == "Z" || eighthBox == "z")
                {
                    alphaChar8Value = 4;
                }

            }

            if (firstBox == "X" || firstBox == "x")
            {
                alphaChar1Value = 5;

            }

            if (secondBox == "X" || secondBox == "x")
            {
                alphaChar2Value = 5;
            }

            if (thirdBox == "X" || thirdBox == "x")
            {
                alphaChar3Value = 5;
            }

            if (fourthBox == "X" || fourthBox == "x")
            {
                alphaChar4Value = 5;
            }

            if (fifthBox == "X" || fifthBox == "x")
            {
                alphaChar5Value = 5;
            }

            if (sixthBox == "X" || sixthBox == "x")
            {
                alphaChar6Value = 5;
            }

            if (length == 8)
            {
                if (seventhBox == "X" || seventhBox == "x")
                {
                    alphaChar7Value = 5;
                }
                if (eighthBox == "X" || eighthBox == "x")
                {
                    alphaChar8Value = 5;
                }

            }


            if (firstBox == "L" || firstBox == "l")
            {
                alphaChar1Value = 6;

            }

            if (secondBox == "L" || secondBox == "l")
            {
                alphaChar2Value = 6;
            }

            if (thirdBox == "L" || thirdBox == "l")
            {
                alphaChar3Value = 6;
            }

            if (fourthBox == "L" || fourthBox == "l")
            {
                alphaChar4Value = 6;
            }

            if (fifthBox == "L" || fifthBox == "l")
            {
                alphaChar5Value = 6;
            }

            if (sixthBox == "L" || sixthBox == "l")
            {
                alphaChar6Value = 6;
            }

            if (length == 8)
            {
                if (seventhBox == "L" || seventhBox == "l")
                {
                    alphaChar7Value = 6;
                }
                if (eighthBox == "L" || eighthBox == "l")
                {
                    alphaChar8Value = 6;
                }

            }
            if (firstBox == "U" || firstBox == "u")
            {
                alphaChar1Value = 7;

            }

            if (secondBox == "U" || secondBox == "u")
            {
                alphaChar2Value = 7;
            }

            if (thirdBox == "U" || thirdBox == "u")
            {
                alphaChar3Value = 7;
            }

            if (fourthBox == "U" || fourthBox == "u")
            {
                alphaChar4Value = 7;
            }

            if (fifthBox == "U" || fifthBox == "u")
            {
                alphaChar5Value = 7;
            }

            if (sixthBox == "U" || sixthBox == "u")
            {
                alphaChar6Value = 7;
            }

            if (length == 8)
            {
                if (seventhBox == "U" || seventhBox == "u")
                {
                    alphaChar7Value = 7;
                }
                if (eighthBox == "U" || eighthBox == "u")
                {
                    alphaChar8Value = 7;
                }

            }
            if (firstBox == "G" || firstBox == "g")
            {
                alphaChar1Value = 8;

            }

            if (secondBox == "G" || secondBox == "g")
            {
                alphaChar2Value = 8;
            }

            if (thirdBox == "G" || thirdBox == "g")
            {
                alphaChar3Value = 8;
            }

            if (fourthBox == "G" || fourthBox == "g")
            {
                alphaChar4Value = 8;
            }

            if (fifthBox == "G" || fifthBox == "g")
            {
                alphaChar5Value = 8;
            }

            if (sixthBox == "G" || sixthBox == "g")
            {
                alphaChar6Value = 8;
            }

            if (length == 8)
            {
                if (seventhBox == "G" || seventhBox == "g")
                {
                    alphaChar7Value = 8;
                }
                if (eighthBox == "G" || eighthBox == "g")
                {
                    alphaChar8Value = 8;
                }

            }
            if (firstBox == "K" || firstBox == "k")
            {
                alphaChar1Value = 9;

            }

            if (secondBox == "K" || secondBox == "k")
            {
                alphaChar2Value = 9;
            }

            if (thirdBox == "K" || thirdBox == "k")
            {
                alphaChar3Value = 9;
            }

            if (fourthBox == "K" || fourthBox == "k")
            {
                alphaChar4Value = 9;
            }

            if (fifthBox == "K" || fifthBox == "k")
            {
                alphaChar5Value = 9;
            }

            if (sixthBox == "K" || sixthBox == "k")
            {
                alphaChar6Value = 9;
            }

            if (length == 8)
            {
                if (seventhBox == "K" || seventhBox == "k")
                {
                    alphaChar7Value = 9;
                }
                if (eighthBox == "K" || eighthBox == "k")
                {
                    alphaChar8Value = 9;
                }

            }
            if (firstBox == "I" || firstBox == "i")
            {
                alphaChar1Value = 10;

            }

            if (secondBox == "I" || secondBox == "i")
            {
                alphaChar2Value = 10;
            }

            if (thirdBox == "I" || thirdBox == "i")
            {
                alphaChar3Value = 10;
            }

            if (fourthBox == "I" || fourthBox == "i")
            {
                alphaChar4Value = 10;
            }

            if (fifthBox == "I" || fifthBox == "i")
            {
                alphaChar5Value = 10;
            }

            if (sixthBox == "I" || sixthBox == "i")
            {
                alphaChar6Value = 10;
            }

            if (length == 8)
            {
                if (seventhBox == "I" || seventhBox == "i")
                {
                    alphaChar7Value = 10;
                }
                if (eighthBox == "I" || eighthBox == "i")
                {
                    alphaChar8Value = 10;
                }

            }
            if (firstBox == "S" || firstBox == "s")
            {
                alphaChar1Value = 11;

            }

            if (secondBox == "S" || secondBox == "s")
            {
                alphaChar2Value = 11;
            }

            if (thirdBox == "S" || thirdBox == "s")
            {
                alphaChar3Value = 11;
            }

            if (fourthBox == "S" || fourthBox == "s")
            {
                alphaChar4Value = 11;
            }

            if (fifthBox == "S" || fifthBox == "s")
            {
                alphaChar5Value = 11;
            }

            if (sixthBox == "S" || sixthBox == "s")
            {
                alphaChar6Value = 11;
            }

            if (length == 8)
            {
                if (seventhBox == "S" || seventhBox == "s")
                {
                    alphaChar7Value = 11;
                }
                if (eighthBox == "S" || eighthBox == "s")
                {
                    alphaChar8Value = 11;
                }

            }
            if (firstBox == "T" || firstBox == "t")
            {
                alphaChar1Value =12;

            }

            if (secondBox == "T" || secondBox == "t")
            {
                alphaChar2Value = 12;
            }

            if (thirdBox == "T" || thirdBox == "t")
            {
                alphaChar3Value = 12;
            }

            if (fourthBox == "T" || fourthBox == "t")
            {
                alphaChar4Value = 12;
            }

            if (fifthBox == "T" || fifthBox == "t")
            {
                alphaChar5Value = 12;
            }

            if (sixthBox == "T" || sixthBox == "t")
            {
                alphaChar6Value = 12;
            }

            if (length == 8)
            {
                if (seventhBox == "T" || seventhBox == "t")
                {
                    alphaChar7Value = 12;
                }
                if (eighthBox == "T" || eighthBox == "t")
                {
                    alphaChar8Value = 12;
                }

            }
            if (firstBox == "V" || firstBox == "v")
            {
                alphaChar1Value = 13;

            }

            if (secondBox == "V" || secondBox == "v")
            {
                alphaChar2Value = 13;
            }

            if (thirdBox == "V" || thirdBox == "v")
            {
                alphaChar3Value = 13;
            }

            if (fourthBox == "V" || fourthBox == "v")
            {
                alphaChar4Value = 13;
            }

            if (fifthBox == "V" || fifthBox == "v")
            {
                alphaChar5Value = 13;
            }

            if (sixthBox == "V" || sixthBox == "v")
            {
                alphaChar6Value = 13;
            }

            if (length == 8)
            {
                if (seventhBox == "V" || seventhBox == "v")
                {
                    alphaChar7Value = 13;
                }
                if (eighthBox == "V" || eighthBox == "v")
                {
                    alphaChar8Value = 13;
                }

            }

            if (firstBox == "Y" || firstBox == "y")
            {
                alphaChar1Value = 14;

            }

            if (secondBox == "Y" || secondBox == "y")
            {
                alphaChar2Value = 14;
            }

            if (thirdBox == "Y" || thirdBox == "y")
            {
                alphaChar3Value = 14;
            }

            if (fourthBox == "Y" || fourthBox == "y")
            {
                alphaChar4Value = 14;
            }

            if (fifthBox == "Y" || fifthBox == "y")
            {
                alphaChar5Value = 14;
            }

            if (sixthBox == "Y" || sixthBox == "y")
            {
                alphaChar6Value = 14;
            }

            if (length == 8)
            {
                if (seventhBox == "Y" || seventhBox == "y")
                {
                    alphaChar7Value = 14;
                }
                if (eighthBox == "Y" || eighthBox == "y")
                {
                    alphaChar8Value = 14;
                }

            }

            if (firstBox == "N" || firstBox == "n")
            {
                alphaChar1Value = 15;

            }

            if (secondBox == "N" || secondBox == "n")
            {
                alphaChar2Value = 15;
            }

            if (thirdBox == "N" || thirdBox == "n")
            {
                alphaChar3Value = 15;
            }

            if (fourthBox == "N" || fourthBox == "n")
            {
                alphaChar4Value = 15;
            }

            if (fifthBox == "N" || fifthBox == "n")
            {
                alphaChar5Value = 15;
            }

            if (sixthBox == "N" || sixthBox == "n")
            {
                alphaChar6Value = 15;
            }

            if (length == 8)
            {
                if (seventhBox == "N" || seventhBox == "n")
                {
                    alphaChar7Value = 15;
                }
                if (eighthBox == "N" || eighthBox == "n")
                {
                    alphaChar8Value = 15;
                }

            }
            #endregion

        }catch
        {
            // On failure the values set so far are kept and the remaining ones stay 0.
            MessageBox.Show("I crashed converting your genie code to integers.", "Error 6:", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
            #region Int to Binary -> Binary Strings
        try
            {
            // Values 0-15 become one to four binary digits, for example 9 gives "1001" and 1 gives
            // "1"; the padding step below brings each to four.
            binChar1Str = Convert.ToString(alphaChar1Value, radix);
            binChar2Str = Convert.ToString(alphaChar2Value, radix);
            binChar3Str = Convert.ToString(alphaChar3Value, radix);
            binChar4Str = Convert.ToString(alphaChar4Value, radix);
            binChar5Str = Convert.ToString(alphaChar5Value, radix);
            binChar6Str = Convert.ToString(alphaChar6Value, radix);


            // For a six-letter code binChar7Str and binChar8Str stay empty and are not used.
            if (length == 8)
            {
                binChar7Str = Convert.ToString(alphaChar7Value, radix);
                binChar8Str = Convert.ToString(alphaChar8Value, radix);
            }
            }catch
            {
                MessageBox.Show("I crashed converting you genie ints to binary string.", "Error 7:",
                  MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            #endregion

            #region Binary Check/Fix - Final Check on Binary Strings

                
                // Each string passes through the shared codeGenericBinaryString field; the value
                // returned by the second call is kept, and since padding a four-character string
                // changes nothing, both calls give the same result. For example "1" becomes
                // "0001".
                codeGenericBinaryString = binChar1Str;
                this.DoBinaryFix();
                binChar1Str = DoBinaryFix();

                codeGenericBinaryString = binChar2Str;
                this.DoBinaryFix();
                binChar2Str = DoBinaryFix();

                codeGenericBinaryString = binChar3Str;
                this.DoBinaryFix();
                binChar3Str = DoBinaryFix();

                codeGenericBinaryString = binChar4Str;
                this.DoBinaryFix();
                binChar4Str = DoBinaryFix();

                codeGenericBinaryString = binChar5Str;
                this.DoBinaryFix();
                binChar5Str = DoBinaryFix();

                codeGenericBinaryString = binChar6Str;
                this.DoBinaryFix();
                binChar6Str = DoBinaryFix();

                // Only eight-letter codes have the two compare-value letters to pad.
                if (length == 8)
                {
                    codeGenericBinaryString = binChar7Str;
                    this.DoBinaryFix();
                    binChar7Str = DoBinaryFix();

                    codeGenericBinaryString = binChar8Str;
                    this.DoBinaryFix();
                    binChar8Str = DoBinaryFix();

                }


            #endregion

            #region Add Found Binary to put into Array
            try{
                if (length == 8)
                {
                    // The groups are joined in letter order, first letter leftmost, giving 32
                    // bits.
                    allBinaryString = binChar1Str + binChar2Str + binChar3Str + binChar4Str 
                        + binChar5Str + binChar6Str + binChar7Str + binChar8Str;

                    // The two calls rotate only once, because the first leaves 33-character text
                    // with a newline in allBinaryString; the second call's return value, the
                    // rotated 32 bits, replaces allBinaryString.
                    CallArrayForBitRotation();
                    allBinaryString = CallArrayForBitRotation();

                } 
            }catch {
                MessageBox.Show("I crashed calling the bit rotation.", "Error 8:", 
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    
            }
            try{

                if (length == 6)
                {
                    // Six letters give 24 bits; the same two-call pattern rotates them once.
                    allBinaryString = binChar1Str + binChar2Str + binChar3Str + binChar4Str 
                        + binChar5Str + binChar6Str;

                    CallArrayForBitRotation();
                    allBinaryString = CallArrayForBitRotation();
                }

            }catch {
                MessageBox.Show("I crashed calling the bit rotation.", "Error 9:", 
                    MessageBoxButtons.OK, MessageBoxIcon.Error);

            }

            #endregion

            #region Binary String -> Hex -> Game Genie Output / Stuff To Actual Fields

                if (length == 8 || length == 6)
                {
                        // The buffer holds up to 32 bits; for a six-letter code only the first 24
                        // slots are filled and read.
                        char[] myNewChars = new char[32];
         				StringReader myString = new StringReader(allBinaryString);
        				myString.Read(myNewChars, 0, 32);

                        try
                        {
                            #region splitter - splitting 
                            // Bits 0-3 of the rotated string: the low digit of the replace value.
                            firstFourString = myNewChars[0].ToString();
                            firstFourString += myNewChars[1].ToString();
                            firstFourString += myNewChars[2].ToString();
                            firstFourString += myNewChars[3].ToString();
                            tempFourString = firstFourString;
                            ChangeBinaryToHex();
                            firstFourString = ChangeBinaryToHex();


                            // Bits 4-7: the high digit of the replace value.
                            secondFourString = myNewChars[4].ToString();
                            secondFourString += myNewChars[5].ToString();
                            secondFourString += myNewChars[6].ToString();
                            secondFourString += myNewChars[7].ToString();
                            tempFourString = secondFourString;
                            ChangeBinaryToHex();
                            secondFourString = ChangeBinaryToHex();


            				// Bits 8-11: the third address digit.
            				thirdFourString = myNewChars[8].ToString();
            				thirdFourString += myNewChars[9].ToString();
            				thirdFourString += myNewChars[10].ToString();
            				thirdFourString += myNewChars[11].ToString();
            				tempFourString = thirdFourString;
            				ChangeBinaryToHex();
            				thirdFourString = ChangeBinaryToHex();

            				// Bits 12-15: the first, highest address digit. Its top bit is the
            				// eight-letter flag that encipherButton_Click sets, not part of the
            				// address, so it is forced to 0 and this digit always comes out
            				// between 0 and 7.
            				fourthFourString = myNewChars[12].ToString();
            				if (fourthFourString == "1")
            				{
            					fourthFourString = "0";
            				}

                            fourthFourString += myNewChars[13].ToString();
            				fourthFourString += myNewChars[14].ToString();
            				fourthFourString += myNewChars[15].ToString();
            				tempFourString = fourthFourString;
            				ChangeBinaryToHex();
            				fourthFourString = ChangeBinaryToHex();


         
                            // Bits 16-19: the fourth, lowest address digit.
                            fifthFourString = myNewChars[16].ToString();
            				fifthFourString += myNewChars[17].ToString();
            				fifthFourString += myNewChars[18].ToString();
           					fifthFourString += myNewChars[19].ToString();
           					tempFourString = fifthFourString;
            				ChangeBinaryToHex();
            				fifthFourString = ChangeBinaryToHex(); 
                           
          


                                    // Bits 20-23: the second address digit.
                                    sixthFourString = myNewChars[20].ToString();
                                    sixthFourString += myNewChars[21].ToString();
           				 			sixthFourString += myNewChars[22].ToString();
            						sixthFourString += myNewChars[23].ToString();
            						tempFourString = sixthFourString;
            						ChangeBinaryToHex();
            						sixthFourString = ChangeBinaryToHex();
                                if (length == 8)
                                {
            						// Bits 24-27: the low digit of the compare value.
            						seventhFourString = myNewChars[24].ToString();
            						seventhFourString += myNewChars[25].ToString();
            						seventhFourString += myNewChars[26].ToString();
            						seventhFourString += myNewChars[27].ToString();
            						tempFourString = seventhFourString;
            						ChangeBinaryToHex();
            						seventhFourString = ChangeBinaryToHex();



            			            // Bits 28-31: the high digit of the compare value.
            			            eighthFourString = myNewChars[28].ToString();
            						eighthFourString += myNewChars[29].ToString();
            						eighthFourString += myNewChars[30].ToString();
            						eighthFourString += myNewChars[31].ToString();
            						tempFourString = eighthFourString;
            						ChangeBinaryToHex();
            						eighthFourString = ChangeBinaryToHex();

            				    }
                            #endregion
                        }catch
                        {
                            // On failure the groups keep what they held when the exception was
                            // thrown, and the output below is still written from them.
                            MessageBox.Show("I crashed with array problems.", "Error 10:", 
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                            // The reader is closed only after every slot needed has been copied
                            // out.
                            myString.Close();
                            #region Output to screen
                            // Puts the address digits back in order from groups 4, 6, 3 and 5;
                            // with the PEAAAE bits 1001 0000 1000 0000 0000 0000 these are 0, 0, 8
                            // and 0, so the box shows $0080.
                            this.address2TextBox.Text = "$" + fourthFourString + 
                                sixthFourString + thirdFourString + fifthFourString; 

                            // High digit then low digit, groups 2 and 1, which gives $09 in the
                            // same example.
                            this.replaceValue2TextBox.Text = "$" + secondFourString + firstFourString;
                            // Cleared each time so a compare value from an earlier eight-letter
                            // code does not remain next to a six-letter result.
                            this.compareValue2TextBox.Clear();


                            if (length == 8)
                            {
                                this.compareValue2TextBox.Text = "$" + eighthFourString +
                                    seventhFourString;
                            }
                            #endregion
                    }
            #endregion
            #endregion
        }
        #endregion

        #region Menu Strip Code (decipher/encipher/about)

        #region About Menu Item
        /// <summary>
        /// Opens the About box modally and disposes it once ShowDialog returns.
        /// </summary>
        private void aboutToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            AboutBox1 myAbout = new AboutBox1();
            myAbout.ShowDialog();
            myAbout.Dispose();
        }
        #endregion

        #region Encipher Code / Decipher Code
        /// <summary>
        /// The Edit menu items run the same handlers as the buttons, passing the menu item as
        /// sender; neither handler reads sender or e.
        /// </summary>
        private void encipherToolStripMenuItem_Click(object sender, EventArgs e)
        {
            encipherButton_Click(sender, e);
        }

        private void decipherToolStripMenuItem_Click(object sender, EventArgs e)
        {
            decipherButton_Click(sender, e);
        }
        #endregion

        #region Text Box Code - key down / keypress validation checking
        /// <summary>
        /// Shared by the address, replace value and compare value boxes; lets through A-F, digits
        /// from the top row or the number pad, and Backspace, and sets validInput for any other key
        /// so addressTextBox_KeyPress drops its character.
        /// </summary>
        private void addressTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            validInput = false;
            try 
            { 
                // Keys.D is the letter D, while D0 to D9 are the top-row digit keys.
                if ((e.KeyCode == Keys.A) || (e.KeyCode == Keys.B) || (e.KeyCode == Keys.C)
                    || (e.KeyCode == Keys.D) || (e.KeyCode == Keys.E) || (e.KeyCode == Keys.F)
                    || (e.KeyCode == Keys.D0) || (e.KeyCode == Keys.D1) || (e.KeyCode == Keys.D2)
                    || (e.KeyCode == Keys.D3) || (e.KeyCode == Keys.D4) || (e.KeyCode == Keys.D5)
                    || (e.KeyCode == Keys.D6) || (e.KeyCode == Keys.D7) || (e.KeyCode == Keys.D8)
                    || (e.KeyCode == Keys.D9) || (e.KeyCode == Keys.NumPad0) || (e.KeyCode == Keys.NumPad1)
                    || (e.KeyCode == Keys.NumPad2) || (e.KeyCode == Keys.NumPad3) || (e.KeyCode == Keys.NumPad4)
                    || (e.KeyCode == Keys.NumPad5) || (e.KeyCode == Keys.NumPad6) || (e.KeyCode == Keys.NumPad7)
                    || (e.KeyCode == Keys.NumPad8) || (e.KeyCode == Keys.NumPad9) || (e.KeyCode == Keys.Back))
                { 
                        validInput = false;
                }
                else
                {
                    validInput = true;
                }
                // Shift turns the top-row digits into symbols, which are not hex digits.
                if (e.Shift && e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9)
                {
                    validInput = true;
                }
            }catch
            {
                MessageBox.Show("I crashed blocking your keys.", "Error 11:", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// Drops the character when the KeyDown just before it set validInput.
        /// </summary>
        private void addressTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (validInput)
            {
                e.Handled = true;
            }
        }
        #endregion

        #region encipherButton_Click
        /// <summary>
        /// Builds a Game Genie code from the four-digit address, two-digit replace value and
        /// optional two-digit compare value. Each hex digit becomes four bits, the top bit of the
        /// first address digit becomes the eight-letter flag, the groups are laid out in code
        /// order, the whole string is rotated left by one, and each new four-bit group becomes a
        /// letter. The six or eight letters are written to gameGenieCodeTextBox.
        /// </summary>
        private void encipherButton_Click(object sender, EventArgs e)
        {
            #region Encipher Code
            #region Variable Definitions
            string address;
            string replaceValue;
            string compareValue;
            string stuffAll;
            string rotatedBinaryString;
            #endregion

            #region Get Values from Boxes / Combine to 1 String
            address = addressTextBox.Text;
            replaceValue = replaceValueTextBox.Text;
            compareValue = compareValueTextBox.Text;

            // Only the combined length is checked: 6 means no compare value and 8 means one, and
            // the text is split by position, characters 0-3 for the address, 4-5 for the replace
            // value and 6-7 for the compare value.
            stuffAll = address + replaceValue + compareValue;

            int stuffAllLength = stuffAll.Length;

            // Seven characters are refused along with anything outside 6 to 8, and the screen is
            // left as it was.
            if ( stuffAllLength < 6 || stuffAllLength > 8 ||stuffAllLength == 7)
            {
                MessageBox.Show("Address must have 4 chars and replace value "
                    + "must have 2 chars.", "Code Input Error", MessageBoxButtons.OK, 
                    MessageBoxIcon.Error);
                return;
            }
            #endregion

            #region Split string into single chars in array
            // Eight slots; for six-character input only the first six are filled and converted.
            char[] myNewEncipherArray = new char[8];
			StringReader myEncipherString = new StringReader(stuffAll);
			myEncipherString.Read(myNewEncipherArray, 0, 8);
            // Each character goes through tempECString into DecodeEncipherString, which returns
            // its four bits, for example "8" gives "1000".
            firECString = myNewEncipherArray[0].ToString();
            tempECString = firECString;
            DecodeEncipherString();
            firECString = DecodeEncipherString();

            secECString = myNewEncipherArray[1].ToString();
            tempECString = secECString;
            DecodeEncipherString();
            secECString = DecodeEncipherString();

            thiECString = myNewEncipherArray[2].ToString();
            tempECString = thiECString;
            DecodeEncipherString();
            thiECString = DecodeEncipherString();

            fouECString = myNewEncipherArray[3].ToString();
            tempECString = fouECString;
            DecodeEncipherString();
            fouECString = DecodeEncipherString();

            fifECString = myNewEncipherArray[4].ToString();
            tempECString = fifECString;
            DecodeEncipherString();
            fifECString = DecodeEncipherString();

            sixECString = myNewEncipherArray[5].ToString();
            tempECString = sixECString;
            DecodeEncipherString();
            sixECString = DecodeEncipherString();

            // The compare value digits are converted only for eight-character input; otherwise
            // sevECString and eigECString keep their earlier values and are not used.
            if (stuffAllLength == 8)
            {
                sevECString = myNewEncipherArray[6].ToString();
                tempECString = sevECString;
                DecodeEncipherString();
                sevECString = DecodeEncipherString();


                eigECString = myNewEncipherArray[7].ToString();
                tempECString = eigECString;
                DecodeEncipherString();
                eigECString = DecodeEncipherString();

            }

            myEncipherString.Close();
            #endregion

            #region Get First Chars Correct / Assign to firECString
            // Splits the first address digit into single bits so its top bit can be replaced.
            char[] myNewEncipherArray2 = new char[4];
            StringReader myEncipherString2 = new StringReader(firECString);
            myEncipherString2.Read(myNewEncipherArray2, 0, 4);
            highBitString = myNewEncipherArray2[0].ToString();
            regBit1String = myNewEncipherArray2[1].ToString();
            regBit2String = myNewEncipherArray2[2].ToString();
            regBit3String = myNewEncipherArray2[3].ToString();

            // The top bit of the first address digit becomes the third letter's eight-letter flag,
            // so it is cleared for a six-letter code and set for an eight-letter one. Address 0080
            // therefore encodes the same as 8080. The decoder clears this bit, so encoding 0080/09
            // gives PEAAAE, and decoding that gives back $0080.
            highBitString = "0";
            if (stuffAllLength == 8)
            {
                highBitString = "1";
            }

            // The rebuilt first digit: address digit 8, 1000, becomes 0000 for a six-letter code
            // and stays 1000 for an eight-letter one.
            firECString = highBitString + regBit1String +regBit2String + regBit3String;
            myEncipherString2.Close();
            #endregion

            #region Set Up 2nd Array and Correctly Fill with Bits Rotated - Per Game Genie Code Design
            // Room for the 32 bits read below.
            char[] myNewEncipherArray3 = new char[33];
            
            // Lays the groups out in code order: replace low, replace high, third address digit,
            // first address digit, fourth address digit, second address digit, and for eight
            // letters compare low then compare high. decipherButton_Click reads the groups back in
            // this same order.
            rotatedBinaryString = sixECString + fifECString + thiECString + firECString + 
               fouECString + secECString;
				
            if (stuffAllLength == 8)
            {
                rotatedBinaryString = sixECString + fifECString + thiECString + firECString + 
                    fouECString + secECString + eigECString + sevECString;
            }

            StringReader myEncipherString3 = new StringReader(rotatedBinaryString);
            // For six letters only 24 characters exist, so slots 24 and up stay null characters
            // and are not read.
            myEncipherString3.Read(myNewEncipherArray3, 0, 32);
			string tempSecondBit0 = myNewEncipherArray3[0].ToString();
			string tempSecondBit1 = myNewEncipherArray3[1].ToString();
			string tempSecondBit2 = myNewEncipherArray3[2].ToString();
			string tempSecondBit3 = myNewEncipherArray3[3].ToString();
			string tempSecondBit4 = myNewEncipherArray3[4].ToString();
			string tempSecondBit5 = myNewEncipherArray3[5].ToString();
			string tempSecondBit6 = myNewEncipherArray3[6].ToString();
			string tempSecondBit7 = myNewEncipherArray3[7].ToString();
			string tempSecondBit8 = myNewEncipherArray3[8].ToString();
			string tempSecondBit9 = myNewEncipherArray3[9].ToString();
			string tempSecondBit10 = myNewEncipherArray3[10].ToString();
			string tempSecondBit11 = myNewEncipherArray3[11].ToString();
			string tempSecondBit12 = myNewEncipherArray3[12].ToString();
			string tempSecondBit13 = myNewEncipherArray3[13].ToString();
			string tempSecondBit14 = myNewEncipherArray3[14].ToString();
			string tempSecondBit15 = myNewEncipherArray3[15].ToString();
			string tempSecondBit16 = myNewEncipherArray3[16].ToString();
			string tempSecondBit17 = myNewEncipherArray3[17].ToString();
			string tempSecondBit18 = myNewEncipherArray3[18].ToString();
			string tempSecondBit19 = myNewEncipherArray3[19].ToString();
			string tempSecondBit20 = myNewEncipherArray3[20].ToString();
			string tempSecondBit21 = myNewEncipherArray3[21].ToString();
			string tempSecondBit22 = myNewEncipherArray3[22].ToString();
			string tempSecondBit23 = myNewEncipherArray3[23].ToString();
            // Bits 24-31 start as "0" and are read from the array only for eight-letter codes.
            string tempSecondBit24 = "0";
            string tempSecondBit25 = "0";
            string tempSecondBit26 = "0";
            string tempSecondBit27 = "0";
            string tempSecondBit28 = "0";
            string tempSecondBit29 = "0";
            string tempSecondBit30 = "0";
            string tempSecondBit31 = "0";
			
            
			// Eight letters: bits 1 to 31 followed by bit 0, a left rotation by one across all 32
			// bits.
			if (stuffAllLength == 8)
            {
                tempSecondBit24 = myNewEncipherArray3[24].ToString();
                tempSecondBit25 = myNewEncipherArray3[25].ToString();
                tempSecondBit26 = myNewEncipherArray3[26].ToString();
                tempSecondBit27 = myNewEncipherArray3[27].ToString();
                tempSecondBit28 = myNewEncipherArray3[28].ToString();
				tempSecondBit29 = myNewEncipherArray3[29].ToString();
				tempSecondBit30 = myNewEncipherArray3[30].ToString();
				tempSecondBit31 = myNewEncipherArray3[31].ToString();
				
               
                rotatedBinaryString = tempSecondBit1 + tempSecondBit2 + tempSecondBit3 + tempSecondBit4 + 
                    tempSecondBit5 + tempSecondBit6 + tempSecondBit7 + tempSecondBit8 + tempSecondBit9 +
                    tempSecondBit10 + tempSecondBit11 + tempSecondBit12 + tempSecondBit13 + 
                    tempSecondBit14 + tempSecondBit15 + tempSecondBit16 + tempSecondBit17 +
                    tempSecondBit18 + tempSecondBit19 + tempSecondBit20 + tempSecondBit21 + 
                    tempSecondBit22 + tempSecondBit23 + tempSecondBit24 + tempSecondBit25 +
                    tempSecondBit26 + tempSecondBit27 + tempSecondBit28 + tempSecondBit29 + 
                    tempSecondBit30 + tempSecondBit31 + tempSecondBit0;
            }

			// Six letters: the same left rotation across 24 bits.
			if (stuffAllLength == 6)
			{
				
				 rotatedBinaryString = tempSecondBit1 + tempSecondBit2 + tempSecondBit3 + 
                     tempSecondBit4 + tempSecondBit5 + tempSecondBit6 + tempSecondBit7 + 
                     tempSecondBit8 + tempSecondBit9 + tempSecondBit10 + tempSecondBit11 + 
                     tempSecondBit12 + tempSecondBit13 + tempSecondBit14 + tempSecondBit15 
                     + tempSecondBit16 + tempSecondBit17 + tempSecondBit18 + tempSecondBit19 
                     + tempSecondBit20 + tempSecondBit21 + tempSecondBit22 + tempSecondBit23 
                     + tempSecondBit0;
			}
			
            myEncipherString3.Close();
            #endregion

            #region Set Up Fields for Binary to Hex -> Add Extra Bit if doing 6 char code

            // Starting at bit 1 and ending with bit 0 rotates the bits left by one, which undoes
            // the decoder's right rotation. Example: address 8080 and replace value 09 give 1001
            // 0000 1000 0000 0000 0000. After the rotation this is 0010 0001 0000 0000 0000 0001,
            // which becomes the letters P E A A A E.
            if (stuffAllLength == 6)
            {
        		// Regroups the rotated 24 bits into six four-bit groups; the last group ends with
        		// the old bit 0.
        		firECString = tempSecondBit1 + tempSecondBit2 + tempSecondBit3 + tempSecondBit4;
				secECString = tempSecondBit5 + tempSecondBit6 + tempSecondBit7 + tempSecondBit8;
				thiECString = tempSecondBit9 + tempSecondBit10 + tempSecondBit11 + tempSecondBit12;
				fouECString = tempSecondBit13 + tempSecondBit14 + tempSecondBit15 + tempSecondBit16;
				fifECString = tempSecondBit17 + tempSecondBit18 + tempSecondBit19 + tempSecondBit20;
				sixECString = tempSecondBit21 + tempSecondBit22 + tempSecondBit23 + tempSecondBit0;
            }

            if (stuffAllLength == 8)
            {
           		// Regroups the rotated 32 bits into eight groups; the last group ends with the old
           		// bit 0.
           		firECString = tempSecondBit1 + tempSecondBit2 + tempSecondBit3 + tempSecondBit4;
				secECString = tempSecondBit5 + tempSecondBit6 + tempSecondBit7 + tempSecondBit8;
				thiECString = tempSecondBit9 + tempSecondBit10 + tempSecondBit11 + tempSecondBit12;
				fouECString = tempSecondBit13 + tempSecondBit14 + tempSecondBit15 + tempSecondBit16;
				fifECString = tempSecondBit17 + tempSecondBit18 + tempSecondBit19 + tempSecondBit20;
				sixECString = tempSecondBit21 + tempSecondBit22 + tempSecondBit23 + tempSecondBit24;
                sevECString = tempSecondBit25 + tempSecondBit26 + tempSecondBit27 + tempSecondBit28;
                eigECString = tempSecondBit29 + tempSecondBit30 + tempSecondBit31 + tempSecondBit0;

            }
            #endregion

            #region Call functions for binary back to decimal
            // Each group becomes its letter through tempECString, for example 0010 gives P and
            // 0001 gives E.
            tempECString = firECString;
            EncipherBinaryBackToDecimal();
            firECString = EncipherBinaryBackToDecimal();

            tempECString = secECString;
            EncipherBinaryBackToDecimal();
            secECString = EncipherBinaryBackToDecimal();

            tempECString = thiECString;
            EncipherBinaryBackToDecimal();
            thiECString = EncipherBinaryBackToDecimal();

            tempECString = fouECString;
            EncipherBinaryBackToDecimal();
            fouECString = EncipherBinaryBackToDecimal();

            tempECString = fifECString;
            EncipherBinaryBackToDecimal();
            fifECString = EncipherBinaryBackToDecimal();

            tempECString = sixECString;
            EncipherBinaryBackToDecimal();
            sixECString = EncipherBinaryBackToDecimal();

            if (stuffAllLength == 8)
            {
                tempECString = sevECString;
                EncipherBinaryBackToDecimal();
                sevECString = EncipherBinaryBackToDecimal();

                tempECString = eigECString;
                EncipherBinaryBackToDecimal();
                eigECString = EncipherBinaryBackToDecimal();
            }

            // Letters are written in group order; the seventh and eighth are appended only for
            // eight-letter codes.
            gameGenieCodeTextBox.Text = firECString + secECString + thiECString + 
                fouECString + fifECString + sixECString;
                
            if (stuffAllLength == 8)
            {
                gameGenieCodeTextBox.Text += sevECString + eigECString;
            }
            #endregion

            #endregion

        }
        #endregion

        #region Change Binary Back to decimal
        /// <summary>
        /// Maps the four bits in tempECString to a Game Genie letter, 0000 through 1111 giving A E
        /// P O Z X L U G K I S T V Y N. Text that is not four 0/1 characters matches nothing and
        /// returns "0".
        /// </summary>
        string EncipherBinaryBackToDecimal()
        {
            string myHexString = "0";
            try
            {
            #region Binary to Game Genie Letter

            if (tempECString == "0000")
            {
                myHexString = "A";
            }

            if (tempECString == "0001")
            {
                myHexString = "E";
            }

            if (tempECString == "0010")
            {
                myHexString = "P";
            }

            if (tempECString == "0011")
            {
                myHexString = "O";
            }

            if (tempECString == "0100")
            {
                myHexString = "Z";
            }

            if (tempECString == "0101")
            {
                myHexString ="X";
            }

            if (tempECString == "0110")
            {
                myHexString = "L";
            }

            if (tempECString == "0111")
            {
                myHexString = "U";
            }

            // Groups whose top bit is set map to the second half of the table: G, K, I, S, T, V,
            // Y, N.
            if (tempECString == "1000")
            {
                myHexString = "G";
            }

            if (tempECString == "1001")
            {
                myHexString = "K";
            }

            if (tempECString == "1010")
            {
                myHexString = "I";
            }

            if (tempECString == "1011")
            {
                myHexString = "S";
            }

            if (tempECString == "1100")
            {
                myHexString = "T";
            }

            if (tempECString == "1101")
            {
                myHexString = "V";
            }

            if (tempECString == "1110")
            {
                myHexString = "Y";
            }

            if (tempECString == "1111")
            {
                myHexString = "N";
            }
            #endregion
            }catch
            {
            MessageBox.Show("I crashed moving binary back to decimal.", "Error 11:", 
                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return myHexString;
        }
        #endregion

        #region Hex to Binary Code
        /// <summary>
        /// Turns the single hex character in tempECString into its four-bit text, for example "B"
        /// gives "1011". A character that is not a hex digit matches nothing and returns "0".
        /// </summary>
        string DecodeEncipherString()
        {
            string hexToBinary = "0";
            try
            {
                #region Hex to Binary

                if (tempECString == "0")
                {
                    hexToBinary = "0000";
                }

                if (tempECString == "1")
                {
                    hexToBinary = "0001";
                }

                if (tempECString == "2")
                {
                    hexToBinary = "0010";
                }

                if (tempECString == "3")
                {
                    hexToBinary = "0011";
                }

                if (tempECString == "4")
                {
                    hexToBinary = "0100";
                }

                if (tempECString == "5")
                {
                    hexToBinary = "0101";
                }

                if (tempECString == "6")
                {
                    hexToBinary = "0110";
                }

                if (tempECString == "7")
                {
                    hexToBinary = "0111";
                }

                if (tempECString == "8")
                {
                    hexToBinary = "1000";
                }

                if (tempECString == "9")
                {
                    hexToBinary = "1001";
                }

                // Letters a to f match in either case; digits have only one form.
                if (tempECString == "a" || tempECString == "A")
                {
                    hexToBinary = "1010";
                }

                if (tempECString == "b" || tempECString == "B")
                {
                    hexToBinary = "1011";
                }

                if (tempECString == "c" || tempECString == "C")
                {
                    hexToBinary = "1100";
                }

                if (tempECString == "d" || tempECString == "D")
                {
                    hexToBinary = "1101";
                }

                if (tempECString == "e" || tempECString == "E")
                {
                    hexToBinary = "1110";
                }

                if (tempECString == "f" || tempECString == "F")
                {
                    hexToBinary = "1111";
                }

                #endregion

            }
            catch
            {
                MessageBox.Show("I crashed during decimal to binary conversion.", "Error 12:",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return hexToBinary;
        }
        #endregion
        #endregion

        #region nesGGEncDecForm_Load
        /// <summary>
        /// Turns off shortcut keys on the four input boxes, which also stops Ctrl+V and the
        /// built-in context menu from pasting, so text reaches these boxes only through the KeyDown
        /// and KeyPress filters.
        /// </summary>
        private void nesGGEncDecForm_Load(object sender, EventArgs e)
        {
            this.gameGenieCode2TextBox.ShortcutsEnabled = false;
            this.addressTextBox.ShortcutsEnabled = false;
            this.replaceValueTextBox.ShortcutsEnabled = false;
            this.compareValueTextBox.ShortcutsEnabled = false;
        }
        #endregion
        #endregion

    }
}
