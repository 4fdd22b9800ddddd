/*
 * Provides named strings that each hold one character from the Unicode Private Use Area, so what
 * they show depends on the font of the element that displays them. Callers read the static fields
 * directly, and no instance state is involved.
 */
namespace BrineRen.ClientSharedUI.Helpers
{
    /// <summary>
    /// Linecons helper class
    /// </summary>
    public class Linecons
    {
        /// <summary>
        /// Instances carry no state, because every field is static and reads the same through the
        /// type.
        /// </summary>
        public Linecons()
        {
        }

        public static string LCMusic = "\ue022";
        public static string LCSearch = "\ue009";
        public static string LCMail = "\ue019";
        public static string LCHeart = "\ue000";
        public static string LCStar = "\ue002";
        public static string LCUser = "\ue007";
        public static string LCVideocam = "\ue005";
        public static string LCCamera = "\ue00b";
        public static string LCPhoto = "\ue01b";
        public static string LCAttach = "\ue029";
        public static string LCLock = "\ue00d";
        public static string LCEye = "\ue013";
        public static string LCTag = "\ue00c";
        public static string LCThumbsUp = "\ue01a";
        public static string LCPencil = "\ue00f";
        public static string LCComment = "\ue014";
        public static string LCLocation = "\ue012";
        public static string LCCup = "\ue016";
        public static string LCTrash = "\ue006";
        public static string LCDoc = "\ue018";
        public static string LCNote = "\ue01c";
        public static string LCCog = "\ue00a";
        public static string LCParams = "\ue01f";
        public static string LCCalendar = "\ue02b";
        public static string LCSound = "\ue004";
        public static string LCClock = "\ue01d";
        public static string LCLightbulb = "\ue00e";
        public static string LCTv = "\ue003";
        public static string LCDesktop = "\ue011";
        public static string LCMobile = "\ue017";
        public static string LCCd = "\ue02d";
        public static string LCInbox = "\ue015";
        public static string LCGlobe = "\ue02f";
        public static string LCCloud = "\ue001";
        public static string LCPaperPlane = "\ue01e";
        public static string LCFire = "\ue028";
        public static string LCGraduationCap = "\ue024";
        public static string LCMegaphone = "\ue023";
        public static string LCDatabase = "\ue021";
        public static string LCKey = "\ue008";
        public static string LCBeaker = "\ue025";
        public static string LCTruck = "\ue02e";
        public static string LCMoney = "\ue020";
        public static string LCFood = "\ue026";
        public static string LCShop = "\ue02a";
        public static string LCDiamond = "\ue010";
        public static string LCTShirt = "\ue027";
        public static string LCWallet = "\ue02c";
    }
}
