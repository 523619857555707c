/*
 * Converts a typed number between units in one of 27 categories, all inside a single Windows Forms
 * window. The constructor builds, for each category, a list of unit names that ends in the
 * sentinel "end", and a matching table of factors to a shared base unit. Picking a category fills
 * both list boxes from its names. Any later change to the input text or to either list selection
 * runs ShowResult, which looks up factors by the two selected positions and writes the converted
 * value into the result box. On load, a per-user registry value counts launches and puts the
 * window into a trial, expired or registered state.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.Win32;

namespace Unit_Conversion_Tool
{
    /// <summary>
    /// Main window and program entry point. It holds every unit table as instance fields, so
    /// ShowResult can only run after the constructor has filled them.
    /// </summary>
    public class Form1 : Form
    {
        /// <summary>
        /// Menu and control fields are created and laid out in InitializeComponent. The event
        /// handlers below read and write their Text, Items and SelectedIndex.
        /// </summary>
        internal System.Windows.Forms.MainMenu MainMenu1;
        internal System.Windows.Forms.MenuItem MenuItem1;
        internal System.Windows.Forms.MenuItem MenuItem2;
        internal System.Windows.Forms.MenuItem MenuItem3;
        internal System.Windows.Forms.MenuItem MenuItem4;
        protected System.Windows.Forms.ComboBox ComboBox1;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.TextBox TextBox1;
        internal System.Windows.Forms.TextBox TextBox3;
        internal System.Windows.Forms.ListBox ListBox1;
        internal System.Windows.Forms.ListBox ListBox2;
        internal System.Windows.Forms.Panel Panel1;
        internal System.Windows.Forms.LinkLabel LinkLabel1;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.StatusBar StatusBar1;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label5;
        /// <summary>
        /// Designer component container, released in Dispose. Nothing in the shown code adds to it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private double[] val24;
        private int[] values;
        /// <summary>
        /// The meno0 to meno26 arrays hold unit names, one array per ComboBox1 item in the same
        /// order. Each ends with the literal "end", which stops the fill loop in
        /// ComboBox1_SelectedIndexChanged, so "end" itself never reaches the lists.
        /// </summary>
        private string[] meno0;
        private string[] meno1;
        private string[] meno2;
        /// <summary>
        /// Maps a position in the area list (meno2) to the matching position in conv2. The area
        /// names are listed in a different order from their factors, so ShowResult reads
        /// conv2[val2[i]] rather than conv2[i].
        /// </summary>
        private int[] val2;
        private string[] meno3;
        private string[] meno4;
        /// <summary>
        /// Position map for the cooking list (meno4) into conv4. For example, list position 4
        /// ("deciliter") maps to conv4[22], which is 0.1.
        /// </summary>
        private int[] val4;
        private string[] meno5;
        private string[] meno6;
        private string[] meno7;
        private string[] meno8;
        private string[] meno9;
        private string[] meno10;
        private string[] meno11;
        private string[] meno12;
        /// <summary>
        /// Position map for the frequency list (meno12) into conv12. For example, list position 4
        /// ("millihertz") maps to conv12[11], which is 0.001, and position 5 ("hertz") maps to
        /// conv12[4], which is 1.
        /// </summary>
        private int[] val12;
        private string[] meno13;
        /// <summary>
        /// Position map for the fuel-consumption list (meno13) into conv13. ShowResult also
        /// branches on the mapped index itself, because those units need division rather than
        /// multiplication.
        /// </summary>
        private int[] val13;
        private string[] meno14;
        private string[] meno15;
        private string[] meno16;
        private string[] meno17;
        private string[] meno18;
        private string[] meno19;
        private string[] meno20;
        private string[] meno21;
        private string[] meno22;
        private string[] meno23;
        private string[] meno24;
        private string[] meno25;
        private string[] meno26;
        /// <summary>
        /// The convN arrays hold, for each unit, its size in a base unit shared within that
        /// category, indexed like the names (or through a valN map). A conversion is value *
        /// conv[from] / conv[to]. For example, in length (conv16) inches are 0.0254 and meters are
        /// 1, so 2 inches gives 2 * 0.0254 / 1 = 0.0508 meters.
        /// </summary>
        private double[] conv0;
        private double[] conv1;
        private double[] conv2;
        private double[] conv3;
        private double[] conv4;
        private double[] conv5;
        private double[] conv6;
        private double[] conv7;
        private double[] conv8;
        private double[] conv9;
        private double[] conv10;
        private double[] conv11;
        private double[] conv12;
        private double[] conv13;
        private double[] conv14;
        private string[] conv15;
        private double[] conv16;
        private double[] conv17;
        private double[] conv18;
        private double[] conv19;
        private double[] conv20;
        private double[] conv23;
        private double[] conv24;
        private double[] conv25;
        private double[] conv26;

        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread. Application.Run keeps
        /// the message loop running until this form closes.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            Application.Run(new Form1());
        }

        /// <summary>
        /// Builds every lookup table before InitializeComponent, so the tables already exist when
        /// layout finishes and the handlers start firing.
        /// </summary>
        public Form1()
        {
            // Load runs when the form is first shown, after the constructor. That is when the
            // registry launch counter is read and the window's state is chosen.
            this.Load += new System.EventHandler(this.Form1_Load);
            val24 = new double[200 + 1];

            values = new int[] { 1, 2, 3 };
            meno0 = new string[] {"celo" , "centigal", "centimeter/square second" , "decigal" , "decimeter/square second" , "dekameter/square second" , "foot/square second" , "g-unit (G)" , "gal" , "galileo" , "gn" , "grav" , "hectometer/square second" , "inch/square second" , "kilometer/hour second" , "kilometer/square second" , "leo" , "meter/square second" , "mile/hour minute" , "mile/hour second" , "mile/square second" , "milligal" , "millimeter/square second" , "end"};
            meno1 = new string[] {"radians" , "mils" , "gradients" , "degrees" , "minutes" , "seconds" , "points" , "1/16 circle" , "1/10 circle" , "1/8 circle" , "1/6 circle" , "1/4 circle" , "1/2 circle" , "full circle" , "end"};
            meno2 = new string[] {"acre" , "acre [commercial]" , "acre [Ireland]" , "acre [survey]" , "are" , "base box [tin plated steel]" , "bin [Taiwan]" , "bu [Japan]" , "cantero [Ecuador]" , "cao [Vietnam]" , "centaire" , "hectare" , "labor [Canada]" , "labor [survey]" , "manzana [Costa Rican]" , "manzana [Argentina]" , "rai [Thailand]" , "rood" , "sao [Vietnam]" , "scruple [ancient Rome]" , "section [survey]" , "square" , "square [Sri Lanka]" , "square angstrom" , "square astronomical unit" , "square cable length [survey]" , "square caliber" , "square centimeter" , "square chain [Gunter/survey]" , "square chain [Ramden/Engineer]" , "square cubit" , "square cubit [ancient Egypt]" , "square digit" , "square fathom" , "square foot [international]" , "square foot [survey]" , "square furlong [survey]" , "square gigameter" , "square hectometer" , "square inch [international]" , "square inch [survey]" , "square kilometer" , "square league [nautical]" , "square league [statute]" , "square light year" , "square link [Gunter/survey]" , "square link [Ramden/Engineer]" , "square megameter" , "square meter" , "square microinch" , "square micrometer" , "square micromicron" , "square micron" , "square mil" , "square mile [international]" , "square mile [int. nautical]" , "square mile [nautical]" , "square mile [statute]" , "square mile [survey]" , "square millimeter" , "square millimicron" , "square nanometer" , "square Paris foot [Canada]" , "square parsec" , "square perch [Ireland]" , "square perch [survey]" , "square petameter" , "square picometer" , "square rod [Netherlands]" , "square tenthmeter" , "square yard [survey]" , "square yard [international]" , "square yoctometer" , "square yottameter" , "square zeptometer" , "square zettameter" , "township [survey]" , "end"};
            // This map has exactly 77 entries, one per area name before "end". Adding or moving an
            // area unit means changing meno2, val2 and conv2 together.
            val2 = new int[77] {1,0,80,2,3,4,5,6,7,8,9,14,15,16,78,79,81,17,18,19,20,21,22,23,24,25,26,77,27,28,29,30,31,32,33,34,35,57,58,36,37,59,38,39,40,41,42,60,43,61,62,63,64,65,44,45,46,47,48,66,67,68,49,50,51,52,69,70,53,71,54,55,73,74,75,76,56};
            meno3 = new string[] {"Bit" , "Byte" , "Kilobyte (KB)" , "Megabyte (MB)" , "Gigabyte (GB)" , "Terabyte" , "Petabyte" , "end"};
            meno4 = new string[] {"drop" , "dash" , "pinch" , "milliliter/cc" , "deciliter" , "coffee spoon" , "fluid dram" , "teaspoon (US)" , "teaspoon (UK)" , "tablespoon (US)" , "tablespoon (UK)" , "fluid ounce (US)" , "fluid ounce (UK)" , "cup (US)" , "cubic inch" , "gill (US)" , "gill (UK)" , "pint (US)" , "pint (UK)" , "quart (US)" , "liter" , "gallon (US)" , "gallon (UK)" , "#2.5 can" , "#10 can" , "end"};
            // For example, list position 20 ("liter") maps to conv4[19], which is 1.0. So 1
            // deciliter converts as 1 * 0.1 / 1.0 = 0.1 liter.
            val4 = new int[25] {0,1,2,3,22,4,5,6,7,8,9,10,11,12,13,14,15,16,17,18,19,20,21,23,24 };
            meno5 = new string[] {"kg/cubic meter" , "lbm/cubic foot" , "lbm/gallon (US liq)" , "slug/cubic foot" , "gram/cubic cm" , "kilogram/liter" , "metric ton/cu meter" , "long ton/cubic yard" , "lbm/cubic inch" , "short ton/cubic foot" , "kilogram/cubic cm" , "aluminum" , "iron" , "copper" , "lead" , "gold" , "silver" , "water" , "end"};
            meno6 = new string[] {"centipoise" , "decipoise" , "dyne second/cm²" , "gram-force second/cm²" , "gram/centimeter second" , "hyl/meter second" , "kilogram-force second/m²" , "kilogram/meter hour" , "kilogram/meter second" , "millipascal second" , "millipoise" , "newton second/m²" , "pascal second" , "poise" , "poiseuille [France]" , "pound-force second/ft²" , "pound-force second/in²" , "pound/foot hour" , "pound/foot second" , "poundal hour/ft²" , "poundal second/ft²" , "reyn" , "slug/foot second" , "end"};
            meno7 = new string[] {"Poise" ,"Centipoise" ,"lbf-S/square foot" ,"N-S/ square meter" ,"Water(20 C)" ,"Water(40 C)" ,"Heavy Oil(20 C)","Heavy Oil(40 C)","Glycerin(20 C)","Glycerin(40 C)","SAE 5W(-18 C)","SAE 10W(-18C)","SAE 20(-18 C)","SAE 5W(99 C)","SAE 10W(99 C)","SAE 20W(99 C)","end"};
            meno8 = new string[] {"attojoule" , "Board of Trade unit" , "Btu" , "Btu [thermochemical] " , "calorie" , "calorie [15° C]" , "calorie [thermochemical]" , "celsius heat unit" , "centijoule" , "cheval vapeur heure" , "decijoule" , "dekajoule" , "dekawatt hour" , "dekatherm" , "electronvolt" , "erg" , "exajoule" , "exawatt hour" , "femtojoule" , "foot pound" , "foot poundal" , "gallon of automotive gasoline" , "gallon of aviation gasoline" , "gallon of diesel oil" , "gallon of distilate #2 fuel oil" , "gallon of kerosene type jet fuel" , "gallon of naphtha type jet fuel" , "gallon of kerosene" , "gallon of residual fuel oil" , "gigaelectronvolt" , "gigajoule" , "gigawatt hour" , "gram" , "hartree" , "hectojoule" , "hectowatt hour" , "horsepower hour" , "hundred cubic foot of natural gas" , "inch ounce" , "inch pound" , "joule" , "kilocalorie [15° C]" , "kilocalorie [I.T.]" , "kilocalorie [thermochemical] " , "kiloelectronvolt" , "kilogram calorie" , "kilogram meter" , "kilojoule" , "kilopond meter" , "kiloton" , "kilowatt hour" , "liter atmosphere" , "megaelectronvolt" , "megajoule" , "megalerg" , "megaton" , "megawatthour" , "meter kilogram" , "microjoule" , "millijoule" , "myriawatt hour" , "nanojoule" , "newton meter" , "petajoule" , "petawatthour" , "pferdestärkenstunde" , "picojoule" , "Q unit" , "quad" , "teraelectronvolt" , "terajoule" , "terawatthour" , "therm [Europe]" , "therm [U.S.]" , "thermie" , "ton" , "tonne of coal equivalent" , "tonne of oil equivalent" , "watthour" , "wattsecond" , "yoctojoule" , "yottajoule" , "yottawatthour" , "zeptojoule" , "zettajoule" , "zettawatthour" , "end"};
            meno9 = new string[] {"acre foot/day" , "acre foot/day [US survey]" , "acre foot/hour" , "acre foot/hour [US survey]" , "acre foot/minute" , "acre foot/minute [US survey]" , "acre foot/second" , "acre foot/second [US survey]" , "acre inch/day" , "acre inch/hour" , "acre inch/minute" , "acre inch/second" , "barrel/day [UK]" , "barrel/day [US federal]" , "barrel/day [US liquid]" , "barrel/day [US petroleum]" , "barrel/hour [UK]" , "barrel/hour [US federal]" , "barrel/hour [US liquid]" , "barrel/hour [US petroleum]" , "barrel/minute [UK]" , "barrel/minute [US federal]" , "barrel/minute [US liquid]" , "barrel/minute [US petroleum]" , "barrel/second [UK]" , "barrel/second [US federal]" , "barrel/second [US liquid]" , "barrel/second [US petroleum]" , "billion cubic foot/day" , "billion cubic foot/hour" , "billion cubic  foot/minute" , "billion cubic foot/second" , "centiliter/day" , "centiliter/hour" , "centiliter/minute" , "centiliter/second" , "cubem/day" , "cubem/hour" , "cubem/minute" , "cubem/second" , "cubic centimeter/day" , "cubic centimeter/hour" , "cubic centimeter/minute" , "cubic centimeter/second" , "cubic decimeter/day" , "cubic decimeter/hour" , "cubic decimeter/minute" , "cubic decimeter/second" , "cubic dekameter/day" , "cubic dekameter/hour" , "cubic dekameter/minute" , "cubic dekameter/second" , "cubic foot/day" , "cubic foot/hour" , "cubic foot/minute" , "cubic foot/second" , "cubic inch/day" , "cubic inch/hour" , "cubic inch/minute" , "cubic inch/second" , "cubic kilometer/day" , "cubic kilometer/hour" , "cubic kilometer/minute" , "cubic kilometer/second" , "cubic meter/day" , "cubic meter/hour" , "cubic meter/minute" , "cubic meter/second" , "cubic mile/day" , "cubic mile/hour" , "cubic mile/minute" , "cubic mile/second" , "cubic millimeter/day" , "cubic millimeter/hour" , "cubic millimeter/minute" , "cubic millimeter/second" , "cubic yard/day" , "cubic yard/hour" , "cubic yard/minute" , "cubic yard/second" , "cusec" , "deciliter/day" , "deciliter/hour" , "deciliter/minute" , "deciliter/second" , "dekaliter/day" , "dekaliter/hour" , "dekaliter/minute" , "dekaliter/second" , "gallon/day [UK]" , "gallon/day [US]" , "gallon/hour [UK]" , "gallon/hour [US]" , "gallon/minute [UK]" , "gallon/minute [US]" , "gallon/second [UK]" , "gallon/second [US]" , "hectare meter/day" , "hectare meter/hour" , "hectare meter/minute" , "hectare meter/second" , "hectoliter/day" , "hectoliter/hour" , "hectoliter/minute" , "hectoliter/second" , "kiloliter/day" , "kiloliter/hour" , "kiloliter/minute" , "kiloliter/second" , "lambda/day" , "lambda/hour" , "lambda/minute" , "lambda/second" , "liter/day" , "liter/day [before 1964]" , "liter/hour" , "liter/hour [before 1964]" , "liter/minute" , "liter/minute [before 1964]" , "liter/second" , "liter/second [before 1964]" , "milliliter/day" , "milliliter/hour" , "milliliter/minute" , "milliliter/second" , "million acre foot/day" , "million acre foot/hour" , "million acre foot/minute" , "million acre foot/second" , "miners inch [AZ:CA:MT:OR]" , "miners inch [Canada]" , "miners inch [CO]" , "miners inch" , "ounce/day [UK]" , "ounce/day [US]" , "ounce/hour [UK]" , "ounce/hour [US]" , "ounce/minute [UK]" , "ounce/minute [US]" , "ounce/second [UK]" , "ounce/second [US]" , "petrograd standard/day" , "petrograd standard/hour" , "petrograd standard/minute" , "petrograd standard/second" , "stere/day" , "stere/hour" , "stere/minute" , "stere/second" , "thousand cubic foot/day" , "thousand cubic foot/hour" , "thousand cubic foot/minute" , "thousand cubic foot/second" , "trillion cubic foot/day" , "trillion cubic foot/hour" , "trillion cubic foot/minute" , "trillion cubic foot/second" , "end"};
            meno10 = new string[] {"gram/hour" , "gram/minute" , "gram/second" , "kilogram/hour" , "kilogram/minute" , "kilogram/second" , "milligram/hour" , "milligram/minute" , "milligram/second" , "pound/hour" , "pound/minute" , "pound/second" , "ton/hour [long]" , "ton/hour [metric]" , "ton/hour [short]" , "ton/minute [long]" , "ton/minute [metric]" , "ton/minute [short]" , "ton/second [long]" , "ton/second [metric]" , "ton/second [short]" , "end"};
            meno11 = new string[] {"dyne" , "gram-force" , "poundals" , "newtons" , "pounds" , "kilopond(kgm-force)" , "Kip" , "end"};
            meno12 = new string[] {"cycle/second" , "degree/hour" , "degree/minute" , "degree/second" , "millihertz" , "hertz" , "kilohertz" , "megahertz" , "gigahertz" , "terrahertz" , "radian/hour" , "radian/minute" , "radian/second" , "revolution/hour" , "revolution/minute" , "revolution/second" , "fresnel" , "end"};
            // For example, 500 millihertz gives 500 * 0.001 / 1 = 0.5 hertz.
            val12 = new int[] {0,1,2,3,11,4,13,14,15,16,5,6,7,8,9,10,12 };
            meno13 = new string[] {"liters/100 km" , "miles/gallon(US)" , "km/gallon(US)" , "miles/gallon(UK)" , "km/gallon(UK)" , "miles/liter" , "km/liter" , "gallons(US)/100 miles" , "gallons(US)/100 km" , "gallons(UK)/100 miles" , "gallons(UK)/100 km" , "liters/100 miles" , "end"};
            // Twelve entries, one per fuel-consumption name before "end". Mapped index 0 is the
            // liters/100 km pivot used in ShowResult.
            val13 = new int[] {0,5,6,1,2,3,4,10,11,7,8,9};
            meno14 = new string[] {"Footcandle" , "Lumen / cm²" , "Lumen /ft²" , "Lumen / m²" , "Lux" , "Phot" , "Nox" , "Meter Candle" , "end"};
            meno15 = new string[] {"centistokes" , "lentor" , "liter/cm day" , "liter/cm hour" , "liter/cm minute" , "liter/cm second" , "poise cm³/gram" , "cm²/day" , "cm²/hour" , "cm²/minute" , "cm²/second" , "ft²/day" , "ft²/hour" , "ft²/minute" , "ft²/second" , "in²/day" , "in²/hour" , "in²/minute" , "in²/second" , "m²/day" , "m²/hour" , "m²/minute" , "m²/second" , "mm²/day" , "mm²/hour" , "mm²/minute" , "mm²/second" , "stokes" , "end"};
            meno16 = new string[] {"Angstroms" , "Nanometers" , "Microinch" , "Microns" , "Mils" , "Millimeters" , "Centimeters" , "Inches" , "Links" , "Spans" , "Feet" , "Cubits" , "Varas" , "Yards" , "Meters" , "Fathoms" , "Rods" , "Chains" , "Furlongs" , "Cable lengths" , "Kilometers" , "Miles" , "Nautical mile" , "League" , "Nautical league" , "end"};
            meno17 = new string[] {"Nit" , "Stilb" , "Lambert" , "Footlambert" , "Candela /m²" , "Candela /cm²" , "Candela /ft²" , "Candela /in²" , "end"};
            meno18 = new string[] {"microgram (mcg/µg)" , "milligram (mg)" , "centigram (cg)" , "decigram (dg)" , "gram (g)" , "dekagram (dag)" , "hectogram (hg)" , "kilogram (kg)" , "metric ton (t)" , "end"};
            meno19 = new string[] {"ergs/sec" , "milliwatts (mW)" , "watts (joules/sec)" , "kiloCalories/min" , "kiloCalories/sec" , "BTU/hour" , "foot-lbs/sec" , "horsepower" , "kilowatts" , "megawatts" , "gigawatts" , "end"};
            meno20 = new string[] {"dyne/square cm" , "Pascal (newton/sq m)" , "poundal/sq foot" , "kgf/square meter" , "lbf/square foot" , "cm H2O (4 C)" , "gram force/sq cm" , "torr (0 C)" , "inch H2O (60 F)" , "inch H2O (39.2 F)" , "cm mercury (0 C)" , "foot H2O (39.2F)" , "foot seawater" , "inch mercury (60 F)" , "inch mercury (32 F)" , "lbf/square inch (PSI)" , "meter seawater" , "kgf/square cm" , "bar" , "atmosphere" , "Kip/square inch (KSI)" , "kgf/sq millimeter" , "end"};
            meno21 = new string[] {"centimeters/second" , "meters/second" , "feet/second" , "feet/minute" , "miles/hour" , "kilometers/hour" , "furlongs/min" , "knots" , "leagues/day" , "Mach [dry air, 273 Kelvin]" , "end"};
            meno22 = new string[] {"degree Celsius" , "degree Fahrenheit" , "degree Rankine" , "degree Reaumur" , "Kelvin" , "end"};
            meno23 = new string[] {"Dyne Centimeters" , "Foot-Pounds" , "Inch-Pounds" , "Kilogram-Meter" , "Meter-Newtons" , "end"};
            meno24 = new string[] {"acre foot" , "acre foot [US survey]" , "acre inch" , "barrel [UK, wine]" , "barrel [UK]" , "barrel [US, dry]" , "barrel (US, federal)" , "barrel [US, liquid]" , "barrel [US, petroleum]" , "barrel [US, spirits]" , "board foot" , "bucket [UK]" , "bushel [UK]" , "bushel [US, dry]" , "centiliter" , "cord [firewood]" , "cord foot [timber]" , "cubic centimeter (cc)" , "cubic cubit [ancient egypt]" , "cubic decimeter" , "cubic dekameter" , "cubic foot" , "cubic inch" , "cubic kilometer" , "cubic meter" , "cubic mile" , "cubic millimeter" , "cubic yard" , "cup [Canada]" , "cup [metric]" , "cup [US]" , "deciliter" , "dekaliter" , "fifth" , "gallon [UK]" , "gallon [US, dry]" , "gallon [US, liquid]" , "gill [UK]" , "gill [US]" , "hectare meter" , "hectoliter" , "hogshead [UK]" , "hogshead [US]" , "jigger" , "kiloliter" , "liter" , "measure [ancient hebrew] " , "megaliter" , "microliter" , "milliliter" , "ounce [UK, liquid]" , "ounce [US, liquid]" , "peck [UK]" , "peck [US]" , "pint [UK]" , "pint [US, dry]" , "pint [US, liquid]" , "pipe [UK]" , "pipe [US]" , "pony" , "quart [Germany]" , "quart [ancient hebrew]" , "quart [UK]" , "quart [US, dry]" , "quart [US, liquid]" , "quarter [UK, liquid]" , "scruple [UK, liquid]" , "stere" , "end"};
            meno25 = new string[] {"Cubic centimeters" , "Cubic inches" , "Liters" , "Gallons" , "Cubic feet" , "Grams" , "Kilograms" , "Pounds" , "end"};
            meno26 = new string[] {"Grains" , "Scruples (Apoth.)" , "Carats" , "Grams" , "Pennyweight" , "Dram (Avoir.) " , "Dram (Apoth.)" , "Ounces (Avoir.)" , "Ounces (Troy,Apoth.)" , "Poundals" , "Pounds (Troy)" , "Pounds (Avoir.)" , "Kilograms" , "Stones" , "Quarter (US)" , "Slugs" , "100 weight (US cwt)" , "Short tons" , "Metric tons (tonne)" , "Long tons" , "end"};
            // Factors in acceleration order, with meters per square second at 1. For example,
            // "g-unit (G)" is 9.80665, so 1 G gives 9.80665 / 1 = 9.80665 meters per square
            // second.
            conv0 = new double[] { 0.3048, 0.0001, 0.01, 0.001, 0.1, 10, 0.3048, 9.80665, 0.01, 0.01, 9.80665, 9.80665, 100, 0.0254, 0.277777777777778, 1000, 10, 1, 0.00745066666666667, 0.44704, 1609.344, 1e-05, 0.001 };
            conv1 = new double[] { 1.0, 0.0009817477042468094, 0.01570796326794895, 0.017453292519943278, 0.0002908882086657213, 4.848136811095355e-06, 0.19634954084936188, 0.39269908169872375, 0.628318530717958, 0.7853981633974475, 1.0471975511965967, 1.570796326794895, 3.14159265358979, 6.28318530717958 };
            conv2 = new double[] { 3344.5094, 4046.8564, 4046.8726, 100, 20.232217706593552, 3.30599998664376, 3.30599998664376, 440.9999992503, 359.99999999711997, 1, 1, 1, 1, 1, 10000, 716.7999926599681, 716862.9903495187, 1011.7181547066185, 359.99999999711997, 8.739999692352011, 2.589998498059871e+06, 9.290304359661127, 83.6099988194268, 1e-20, 2.237952291556844e+22, 48161.128642564625, 6.451600000025806e-08, 404.687265976942, 929.034147300408, 0.20903183935351302, 0.27500000275, 0.0003629024956115109, 3.344522768708324, 0.09290304, 0.092903412, 40468.7265976942, 0.00064516, 0.0006451625833333334, 3.086913563981547e+07, 2.330998636179318e+07, 8.950541010976138e+31, 0.040468726597694196, 0.0929034147300408, 1, 2.5899881005586707e+06, 3.42990399527222e+06, 3.42990399527222e+06, 2.589998498059871e+06, 2.589998498059871e+06, 0.10549999984175, 9.521408315312481e+32, 40.97000082308732, 25.29295373971876, 100, 0.8361306781947905, 0.8361273923695013, 9.323994544717272e+07, 1e+18, 10000, 1e+06, 1e+12, 6.4516e-16, 1e-12, 1e-24, 1e-12, 6.4516e-10, 1e-06, 1e-18, 1e-18, 1e+30, 1e-24, 1e-20, 1e+24, 1e-48, 1e+48, 1e-42, 1e+42, 0.0001, 6988.96, 10000, 6555, 1600 };
            // Memory factors are relative to Megabyte, which is 1.0, with each step a power of
            // two. For example, Gigabyte to Megabyte gives 1024 / 1 = 1024.
            conv3 = new double[] { 0.00000011920928955078125, 0.0000009536743164062500, 0.0009765625, 1.0, 1024.0, 1048576.0, 1073741824.0 };
            conv4 = new double[] { 0.00006485423519737, 0.0003080576, 0.0006161152, 0.001, 0.0012322305, 0.0036966914, 0.00492746954051197, 0.0046207343, 0.0147824086215359, 0.018482937, 0.0295648172430718, 0.028413075, 0.236518537944574, 0.01638706, 0.118259268972287, 0.1420654, 0.473037075889149, 0.5682615, 0.946074151778298, 1.0, 3.78429660711319, 4.546092, 0.1, 0.946074151778298, 3.78429660711319};
            conv5 = new double[] { 1, 16.0184632652, 119.82643, 515.3788, 1000, 1000, 1000, 1328.939, 27679.9, 32040, 1000000, 2643, 7658, 8906, 11370, 19300, 10510, 1000 };
            conv6 = new double[] { 0.001, 0.01, 0.1, 98.0665, 0.1, 9.80665, 9.80665, 0.0002777777777777778, 1.0, 0.001, 0.0001, 1.0, 1.0, 0.1, 1, 47.880259, 6894.75729, 0.00041337887, 1.4881639, 5357.39, 1.4881639, 6894.75729, 47.880259 };
            conv7 = new double[] { 1, 0.01, 478.698, 10, 0.01, 0.0065, 4.5, 1.1, 14.1, 2.84, 12, 24, 96, 0.039, 0.042, 0.057 };
            conv8 = new double[] { 1e-18, 3.6e+06, 1055.0559, 1054.3503, 4.1868, 4.1858, 4.184, 1899.1005, 0.01, 2.6477955e+06, 0.1, 10, 36000, 1.055057e+09, 1.6021773e-19, 1e-07, 1e+18, 3.6e+21, 1e-15, 1.3558179, 0.04214011, 1.3176e+08, 1.3176e+08, 1.4652e+08, 1.4652e+08, 1.422e+08, 1.3392e+08, 1.422e+08, 1.5804e+08, 1.6021773e-10, 1e+09, 3.6e+12, 4.1858, 4.3597482e-18, 100, 360000, 2.6845195e+06, 1.0872e+08, 0.0070615518, 0.11298483, 1, 4185.8, 4186.8, 4184, 1.6021773e-16, 4185.8, 9.80665, 1000, 9.80665, 4.184e+12, 3.6e+06, 101.325, 1.6021773e-13, 1e+06, 0.1, 4.184e+15, 3.6e+09, 9.80665, 1e-06, 0.001, 3.6e+07, 1e-09, 1, 1e+15, 3.6e+18, 2.6477955e+06, 1e-12, 1.0550559e+21, 1.0550559e+18, 1.6021773e-07, 1e+12, 3.6e+15, 1.0550559e+08, 1.054804e+08, 4.1858e+06, 4.184e+09, 2.93076e+10, 4.1868e+10, 3600, 1, 1e-24, 1e+24, 3.6e+27, 1e-21, 1e+21, 3.6e+24 };
            conv9 = new double[] { 0.01427641, 0.014276496, 0.34263384, 0.342635904, 20.5580304, 20.55815424, 1233.481824, 1233.4892544, 0.0011897009, 0.02855282, 1.7131692, 102.790153, 1.8942042e-06, 1.3581917e-06, 1.3800979739293e-06, 1.8401307e-06, 4.54609e-05, 3.2596602e-05, 3.3122353e-05, 4.4163138e-05, 0.002727654, 0.0019557961, 0.0019873412, 0.0026497883, 0.16365924, 0.11734777, 0.11924047, 0.1589873, 327.74128, 7865.79072, 471947.443, 2.8316847e+07, 1.1574074074074074e-10, 2.777777777777778e-09, 1.6666666666666668e-07, 1e-05, 48242.8452, 1.15782828e+06, 6.9469697e+07, 4.1681818e+09, 1.1574074e-11, 2.7777777777777777e-10, 1.6666666666666667e-08, 1e-06, 1.1574074e-08, 2.777777778e-07, 1.666666667e-05, 0.001, 0.011574074, 0.2777777778, 16.6666666667, 1000, 3.2774128e-07, 7.8657907e-06, 0.00047194744, 0.028316847, 1.8966509e-10, 4.55196216e-09, 2.731177296e-07, 1.6387064e-05, 11574.0741, 277777.777777778, 1.6666666666667e+07, 1e+09, 1.1574074074074073e-05, 0.0002777777777777778, 0.016666666666666666, 1, 48242.8452, 1.15782828e+06, 6.9469697e+07, 4.1681818e+09, 1.1574074e-14, 2.7777777778e-13, 1.6666666667e-11, 1e-09, 8.8490146e-06, 0.00021237635, 0.012742581, 0.76455486, 0.028316847, 1.1574074e-09, 2.777777777778e-08, 1.666666666666667e-06, 0.0001, 1.1574074e-07, 2.777777777778e-06, 0.0001666666666667, 0.01, 5.2616782e-08, 4.3812636e-08, 1.2628028e-06, 1.0515033e-06, 7.5768167e-05, 6.3090196e-05, 0.00454609, 0.0037854118, 0.11574074, 2.777777777778, 166.666666666667, 10000, 1.1574074e-06, 2.777777777778e-05, 0.001666666666667, 0.1, 1.1574074e-05, 0.0002777777777778, 0.01666666666667, 1, 1.1574074e-14, 2.777777777778e-13, 1.666666666667e-11, 1e-09, 1.1574074e-08, 1.1574398e-08, 2.777777777778e-07, 2.77785552e-07, 1.666666666667e-05, 1.6667133e-05, 0.001, 0.001000028, 1.1574074e-11, 2.77777776e-10, 1.666666656e-08, 1e-06, 14276.4102, 342633.844, 2.055803064e+07, 1.2334818384e+09, 0.00070792116, 0.0007928717, 0.00073741788, 0.00056633693, 3.288548875e-10, 3.4228622e-10, 7.8925173e-09, 8.2148693e-09, 4.7355103799999996e-07, 4.9289216e-07, 2.8413063e-05, 2.95735296e-05, 5.4077311e-05, 0.0012978555, 0.077871328, 4.6722797, 1.1574074e-05, 0.00027777777600000004, 0.01666666656, 1, 0.00032774128, 0.0078657907, 0.47194744, 28.3168466, 327741.28, 7.86579072e+06, 4.7194744e+08, 2.8316847e+10 };
            conv10 = new double[] { 2.7777777777777776e-07, 1.6666666666666667e-05, 0.001, 0.0002777777777777778, 0.016666666666666666, 1, 2.7777777777777777e-10, 1.6666666666666667e-08, 1e-06, 0.0001259978811692311, 0.007559872679648279, 0.4535923744952991, 0.28223525239663594, 0.2777777777777778, 0.2519957623384622, 16.93411504821007, 16.666666666666668, 15.119745587903259, 1016.0469063337752, 1000, 907.1847489905982 };
            conv11 = new double[] { 0.00001, 0.00980665, 0.138255, 1, 4.448222, 9.80665, 4448.222 };
            conv12 = new double[] { 1.0, 7.716049382716049e-07, 4.6296296296296294e-05, 0.002777777777777778, 1, 4.420970662129218e-05, 0.002652582373823553, 0.15915494327375637, 0.0002777777777777778, 0.016666666666666666, 1, 0.001, 1e+12, 1000, 1000000, 1000000000, 1000000000000 };
            conv13 = new double[] { 1.0, 282.480936331822, 454.609, 62.1371192237334, 100, 235.214583333333, 378.5411784, 2.82480936331822, 4.54609, 1.609344, 2.35214583333333, 3.785411784 };
            conv14 = new double[] { 10.7639104, 10000, 10.7639104, 1, 1, 10000, 0.001, 1.0 };
            // For example, 100 centistokes to stokes gives 100 * 1e-06 / 0.0001 = 1.
            conv15 = new string[] { Conversions.ToString(1e-06), Conversions.ToString(0.0001), Conversions.ToString(1.1574074074074074e-06), Conversions.ToString(2.777777777777778e-05), Conversions.ToString(0.0016666666666666668), Conversions.ToString(0.1), Conversions.ToString(0.0001), Conversions.ToString(1.1574074074074074e-09), Conversions.ToString(2.7777777777777777e-08), Conversions.ToString(1.6666666666666667e-06), Conversions.ToString(0.0001), Conversions.ToString(1.0752667e-06), Conversions.ToString(2.58064e-05), Conversions.ToString(0.001548384), Conversions.ToString(0.09290304), Conversions.ToString(7.4671296e-09), Conversions.ToString(1.7921111e-07), Conversions.ToString(1.0752667e-05), Conversions.ToString(0.00064516), Conversions.ToString(1.1574074074074073e-05), Conversions.ToString(0.0002777777777777778), Conversions.ToString(0.016666666666666666), Conversions.ToString(1), Conversions.ToString(1.1574074074074074e-11), Conversions.ToString(2.7777777777777777e-10), Conversions.ToString(1.6666666666666667e-08), Conversions.ToString(1e-06), Conversions.ToString(0.0001) };
            // Length is based on meters, which is 1 at position 14.
            conv16 = new double[] { 1e-10, 1e-09, 2.54e-08, 1e-06, 2.5400000000000004e-05, 0.001, 0.01, 0.025400000000000002, 0.20116798129942445, 0.2286, 0.3048, 0.4572, 0.8466683600033866, 0.9144000000000001, 1, 1.8288000000000002, 5.029199532485611, 20.1168, 201.16798129942444, 219.45600000000002, 1000, 1609.344, 1852, 4828.031551186186, 5556 };
            conv17 = new double[] { 1, 10000, 3183.098862, 3.4262591, 1, 10000, 10.7639104, 1550.0031 };
            conv18 = new double[] { 0.000001, 0.001, 0.01, 0.1, 1, 10, 100, 1000, 1000000 };
            conv19 = new double[] { 0.0000001, 0.001, 1, 69.733, 4183.98, 0.2928751, 1.355818, 746 ,  1000.0 ,  1000000.0 ,  1000000000.0 };
            conv20 = new double[] { 0.1, 1, 1.488164, 9.80665, 47.88026, 98.0638, 98.0665, 133.322, 248.84, 249.082, 1333.22, 2988.98, 3068.167, 3376.85, 3386.389, 6894.757, 10066.345, 98066.5, 100000, 101325, 6894757, 9806650 };
            conv23 = new double[] { 7.375621483695507e-08, 1, 0.08333333333333333, 7.23301355698197, 0.7369196757553427 };
            conv24 = new double[] { 1233.4818, 1233.489, 102.79015, 0.14320184, 0.16365924, 0.11562712, 0.117347778, 0.11924047, 0.15898729, 0.15141647, 0.002359737, 0.01818384, 0.03636872, 0.03523907, 1e-05, 3.6245564, 0.45306955, 1e-06, 0.144, 0.001, 1000, 0.028316846592, 1.6387064e-05, 1e+09, 1, 4.1681818e+09, 1e-09, 0.764554857984, 0.0002273045, 0.0002, 0.00023658824, 0.0001, 0.01, 0.00075708236, 0.00454609, 0.0044048838, 0.00378541184, 0.00014206531, 0.00011829412, 10000, 0.1, 0.28640367, 0.238480942392, 4.4360294e-05, 1, 0.001, 0.0077, 1000, 1e-09, 1e-06, 2.8413063e-05, 2.957353e-05, 0.00909218, 0.0088097675, 0.00056826125, 0.00055061047, 0.00047317647, 0.49097772, 0.47696188, 2.957353e-05, 0.00114504, 0.00108, 0.0011365225, 0.0011012209, 0.00094635295, 0.29094976, 1.1838776e-06, 1 };
            conv25 = new double[] { 0.001, 0.016387064, 1, 3.7854118, 28.316847, 0.001, 1, 0.4536 };
            // Unlike the other tables, these entries count how many of each unit make one
            // avoirdupois pound (position 11 is 1, grains are 7000). That is why ShowResult
            // divides them the other way round for this category.
            conv26 = new double[] { 7000, 350, 2268, 453.6, 291.6666666666667, 256, 116.66666666666667, 16, 14.583333333333334, 32.2, 1.2152777777777777, 1, 0.4536, 0.07142857142857142, 0.04, 0.03105590062111801, 0.01, 0.0005, 0.0004536, 0.0004464285714285714, 3.5087719298245617, 10.235414534288639, 3.094059405940594, 2.43605359317905, 1.6297262059973923, 2.632271650434325 };
            // Runs after the tables are filled. Control events are attached inside it after the
            // starting Text values are set, so setting TextBox1 to "1" there does not trigger a
            // conversion.
            InitializeComponent();
        }

        /// <summary>
        /// Releases the designer container only on an explicit dispose, then lets the base Form
        /// release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the menus, the category combo box, the input and result boxes, the two unit
        /// lists, the link label and the status bar, and wires their events. The order of
        /// ComboBox1's items must match the meno/conv array order and the case numbers in
        /// ShowResult.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.MainMenu1 = new System.Windows.Forms.MainMenu();
            this.MenuItem1 = new System.Windows.Forms.MenuItem();
            this.MenuItem2 = new System.Windows.Forms.MenuItem();
            this.MenuItem3 = new System.Windows.Forms.MenuItem();
            this.MenuItem4 = new System.Windows.Forms.MenuItem();
            this.ComboBox1 = new System.Windows.Forms.ComboBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.TextBox1 = new System.Windows.Forms.TextBox();
            this.TextBox3 = new System.Windows.Forms.TextBox();
            this.ListBox1 = new System.Windows.Forms.ListBox();
            this.ListBox2 = new System.Windows.Forms.ListBox();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.LinkLabel1 = new System.Windows.Forms.LinkLabel();
            this.Label3 = new System.Windows.Forms.Label();
            this.StatusBar1 = new System.Windows.Forms.StatusBar();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label5 = new System.Windows.Forms.Label();
            this.Panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainMenu1
            // 
            this.MainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MenuItem1,
            this.MenuItem3});
            // 
            // MenuItem1
            // 
            this.MenuItem1.Index = 0;
            this.MenuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MenuItem2});
            this.MenuItem1.Text = "File";
            // 
            // MenuItem2
            // 
            this.MenuItem2.Index = 0;
            this.MenuItem2.Text = "Exit";
            this.MenuItem2.Click += new System.EventHandler(this.MenuItem2_Click);
            // 
            // MenuItem3
            // 
            this.MenuItem3.Index = 1;
            this.MenuItem3.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MenuItem4});
            this.MenuItem3.Text = "Help";
            // 
            // MenuItem4
            // 
            this.MenuItem4.Index = 0;
            this.MenuItem4.Text = "About";
            this.MenuItem4.Click += new System.EventHandler(this.MenuItem4_Click);
            // 
            // ComboBox1
            // 
            this.ComboBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ComboBox1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ComboBox1.Items.AddRange(new object[] {
            "Acceleration",
            "Angle",
            "Area",
            "Computer memory",
            "Cooking",
            "Density",
            "Dynamic Viscosity",
            "Dynamic Viscosity (Oil and Water)",
            "Energy",
            "Flow Rate (volume)",
            "Flow Rate (mass)",
            "Force",
            "Frequency",
            "Fuel Consumption",
            "Illuminance",
            "Kinematic Viscosity",
            "Length",
            "Luminance",
            "Metric Weight",
            "Power",
            "Pressure",
            "Speed",
            "Temperature",
            "Torque",
            "Volume",
            "Water Weight",
            "Weight"});
            this.ComboBox1.Location = new System.Drawing.Point(8, 8);
            this.ComboBox1.MaxDropDownItems = 15;
            this.ComboBox1.Name = "ComboBox1";
            this.ComboBox1.Size = new System.Drawing.Size(488, 24);
            this.ComboBox1.TabIndex = 0;
            this.ComboBox1.Text = "Select conversion type !";
            this.ComboBox1.SelectedIndexChanged += new System.EventHandler(this.ComboBox1_SelectedIndexChanged);
            // 
            // Label1
            // 
            this.Label1.Location = new System.Drawing.Point(24, 232);
            this.Label1.Name = "Label1";
            this.Label1.TabIndex = 3;
            this.Label1.Text = "Label1";
            // 
            // Label2
            // 
            this.Label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.Location = new System.Drawing.Point(0, 40);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(56, 23);
            this.Label2.TabIndex = 4;
            this.Label2.Text = "Result:";
            // 
            // TextBox1
            // 
            this.TextBox1.Location = new System.Drawing.Point(216, 8);
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.Size = new System.Drawing.Size(192, 20);
            this.TextBox1.TabIndex = 5;
            this.TextBox1.Text = "1";
            this.TextBox1.TextChanged += new System.EventHandler(this.textbox1_TextChanged);
            // 
            // TextBox3
            // 
            this.TextBox3.Location = new System.Drawing.Point(216, 32);
            this.TextBox3.Name = "TextBox3";
            this.TextBox3.Size = new System.Drawing.Size(192, 20);
            this.TextBox3.TabIndex = 7;
            this.TextBox3.Text = "";
            // 
            // ListBox1
            // 
            this.ListBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ListBox1.Location = new System.Drawing.Point(8, 120);
            this.ListBox1.Name = "ListBox1";
            this.ListBox1.Size = new System.Drawing.Size(240, 342);
            this.ListBox1.TabIndex = 8;
            this.ListBox1.SelectedIndexChanged += new System.EventHandler(this.ListBox1_SelectedIndexChanged);
            // 
            // ListBox2
            // 
            this.ListBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ListBox2.Location = new System.Drawing.Point(256, 120);
            this.ListBox2.Name = "ListBox2";
            this.ListBox2.Size = new System.Drawing.Size(240, 342);
            this.ListBox2.TabIndex = 9;
            this.ListBox2.SelectedIndexChanged += new System.EventHandler(this.ListBox2_SelectedIndexChanged);
            // 
            // Panel1
            // 
            this.Panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Panel1.Controls.Add(this.LinkLabel1);
            this.Panel1.Controls.Add(this.Label3);
            this.Panel1.Controls.Add(this.TextBox1);
            this.Panel1.Controls.Add(this.Label1);
            this.Panel1.Controls.Add(this.Label2);
            this.Panel1.Controls.Add(this.TextBox3);
            this.Panel1.Location = new System.Drawing.Point(8, 40);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(488, 64);
            this.Panel1.TabIndex = 10;
            // 
            // LinkLabel1
            // 
            this.LinkLabel1.Location = new System.Drawing.Point(96, 40);
            this.LinkLabel1.Name = "LinkLabel1";
            this.LinkLabel1.Size = new System.Drawing.Size(384, 23);
            this.LinkLabel1.TabIndex = 10;
            this.LinkLabel1.TabStop = true;
            this.LinkLabel1.Text = "!!! TRIAL VERSION EXPIRED !!!   Click here to purchase a registration key.";
            this.LinkLabel1.Visible = false;
            this.LinkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabel1_LinkClicked);
            // 
            // Label3
            // 
            this.Label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.Location = new System.Drawing.Point(0, 8);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(192, 23);
            this.Label3.TabIndex = 9;
            this.Label3.Text = "Number to convert:";
            // 
            // StatusBar1
            // 
            this.StatusBar1.Location = new System.Drawing.Point(0, 475);
            this.StatusBar1.Name = "StatusBar1";
            this.StatusBar1.Size = new System.Drawing.Size(504, 22);
            this.StatusBar1.TabIndex = 11;
            // 
            // Label4
            // 
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label4.Location = new System.Drawing.Point(10, 104);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(100, 16);
            this.Label4.TabIndex = 12;
            this.Label4.Text = "From:";
            // 
            // Label5
            // 
            this.Label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label5.Location = new System.Drawing.Point(256, 104);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(100, 16);
            this.Label5.TabIndex = 13;
            this.Label5.Text = "To:";
            // 
            // Form1
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(504, 497);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.StatusBar1);
            this.Controls.Add(this.Panel1);
            this.Controls.Add(this.ListBox2);
            this.Controls.Add(this.ListBox1);
            this.Controls.Add(this.ComboBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Menu = this.MainMenu1;
            this.Name = "Form1";
            this.Text = "Unit Conversion Tool 1.4";
            this.Panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Reloads both unit lists for the chosen category and clears any old result.
        /// </summary>
        private void ComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the items also resets both lists' SelectedIndex to -1. The guards in the
            // list handlers rely on that.
            TextBox3.Text = "";
            ListBox1.Items.Clear();
            ListBox2.Items.Clear();
            Label1.Text = ComboBox1.SelectedIndex.ToString();

            // The order of this array matches the ComboBox1 items, so SelectedIndex picks the
            // right name list directly.
            string[][] names = { meno0, meno1, meno2, meno3, meno4, meno5, meno6, meno7, meno8, meno9, meno10, meno11, meno12, meno13, meno14, meno15, meno16, meno17, meno18, meno19, meno20, meno21, meno22, meno23, meno24, meno25, meno26 };
            int type = ComboBox1.SelectedIndex;
            // A selection of -1, meaning no category, fills nothing.
            if (type >= 0 && type < names.Length)
            {
                string[] list = names[type];
                // Copies names until the "end" sentinel. Both lists receive the same units in the
                // same order, so "from" and "to" share one index space.
                for (int i = 0; list[i] != "end"; i++)
                {
                    ListBox1.Items.Add(list[i]);
                    ListBox2.Items.Add(list[i]);
                }
            }

            // Setting ListBox1 first fires its handler while ListBox2 is still at -1. That handler
            // sets ListBox2 to 0, which fires ListBox2's handler and computes a same-unit result.
            // The next line then changes nothing further.
            ListBox1.SelectedIndex = 0;
            ListBox2.SelectedIndex = 0;
        }

        /// <summary>
        /// Runs on every edit of the input box. It clears invalid text, handles the registration
        /// entry, and recomputes the result.
        /// </summary>
        private void textbox1_TextChanged(object sender, EventArgs e)
        {
            // Setting Text to "" fires this handler again. The empty string passes validation, so
            // the re-entry stops after one pass.
            if (!ValidateNumeric(TextBox1.Text))
                TextBox1.Text = "";

            // If exactly this text is typed, the handler writes the registered marker value into
            // the launch-counter registry value and switches the window into its full state.
            // Resetting the input to "1" fires this handler once more with an ordinary number.
            if (TextBox1.Text == "74747474.74747474747474")
            {
                RegistryKey key = Registry.CurrentUser.OpenSubKey("SOFTWARE\\\\UCT\\\\UCT\\\\UCT", true);
                key.SetValue("Version", 747474747);
                key.Close();
                TextBox3.Visible = true;
                StatusBar1.Text = " FULL VERSION - Thank you for registration! ";
                Label3.Text = "Number to convert:";
                TextBox1.Text = "1";
                LinkLabel1.Visible = false;
            }

            // An empty input shows 0 rather than keeping the last result.
            if (TextBox1.Text == "")
                TextBox3.Text = "0";

            // SelectedItem stays null until a category is picked, so this comparison does not stop
            // the call. ShowResult itself returns without output while no category is selected.
            if (!Equals(ComboBox1.SelectedItem, "Select conversion type !"))
                ShowResult();
        }

        /// <summary>
        /// Accepts complete numbers plus the partial entries "", "-", "." and "-.", so the user can
        /// type a sign or decimal point before the digits. ShowResult skips those partial entries
        /// because they are not numeric.
        /// </summary>
        private bool ValidateNumeric(string strText)
        {
            return strText == "" || strText == "-" || strText == "-." || strText == "." || Information.IsNumeric(strText);
        }

        /// <summary>
        /// Fires when the "from" unit changes, including when ComboBox1_SelectedIndexChanged sets
        /// it to 0.
        /// </summary>
        private void ListBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (TextBox1.Text == "")
                TextBox3.Text = "0";
            // Right after the lists are refilled, the other list is at -1. Choosing its first unit
            // ensures ShowResult never indexes a table with -1.
            if (ListBox2.SelectedIndex < 0 || ListBox2.SelectedIndex > 200)
                ListBox2.SelectedIndex = 0;
            ShowResult();
        }

        /// <summary>
        /// Mirror of the "from" handler for the "to" list, with the same guard on the opposite
        /// list.
        /// </summary>
        private void ListBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (TextBox1.Text == "")
                TextBox3.Text = "0";
            if (ListBox1.SelectedIndex < 0 || ListBox1.SelectedIndex > 200)
                ListBox1.SelectedIndex = 0;
            ShowResult();
        }

        /// <summary>
        /// Computes the conversion for the current category, from-position and to-position, and
        /// writes it to TextBox3. It returns early, leaving TextBox3 unchanged, when the input is
        /// not numeric or no category is selected.
        /// </summary>
        private void ShowResult()
        {
            // Partial entries such as "-" or "." that ValidateNumeric allowed stop here.
            if (!Information.IsNumeric(TextBox1.Text))
                return;

            // The list positions are used as indexes into the category tables. They stay in range
            // because the name lists and tables have matching lengths.
            double value = Conversions.ToDouble(TextBox1.Text);
            int from = ListBox1.SelectedIndex;
            int to = ListBox2.SelectedIndex;
            double result;

            // Case numbers follow the ComboBox1 item order. Most cases scale through the base
            // unit; the categories with non-linear relations get their own code.
            switch (ComboBox1.SelectedIndex)
            {
                // For example, 2 foot/square second gives 2 * 0.3048 / 1 = 0.6096 meter/square
                // second.
                case 0: result = value * (conv0[from] / conv0[to]); break;
                case 1: result = value * (conv1[from] / conv1[to]); break;
                // For example, 1 acre (list 0, conv2[1] = 4046.8564) to hectare (list 11,
                // conv2[14] = 10000) gives 0.40468564.
                case 2: result = value * (conv2[val2[from]] / conv2[val2[to]]); break;
                case 3: result = value * (conv3[from] / conv3[to]); break;
                // Cooking units go through val4 because conv4 holds its factors in a different
                // order from the list.
                case 4: result = value * (conv4[val4[from]] / conv4[val4[to]]); break;
                case 5: result = value * (conv5[from] / conv5[to]); break;
                case 6: result = value * (conv6[from] / conv6[to]); break;
                case 7: result = value * (conv7[from] / conv7[to]); break;
                case 8: result = value * (conv8[from] / conv8[to]); break;
                case 9: result = value * (conv9[from] / conv9[to]); break;
                case 10: result = value * (conv10[from] / conv10[to]); break;
                case 11: result = value * (conv11[from] / conv11[to]); break;
                // Frequency uses the val12 map for the same reason.
                case 12: result = value * (conv12[val12[from]] / conv12[val12[to]]); break;
                case 13:
                {
                    // Fuel consumption goes through liters/100 km.
                    int fromUnit = val13[from];
                    // The mapped index chooses a formula, because these units are either distance
                    // per volume or volume per distance.
                    int toUnit = val13[to];
                    double perHundredKm;
                    // Mapped indexes 1 to 6 are inverse units, so a constant is divided by the
                    // value. Index 9 divides by 1.609344, and 7, 8, 10 and 11 multiply. For
                    // example, 30 miles/gallon(US) (list 1, mapped 5) gives 235.214583 / 30 ≈ 7.84
                    // liters/100 km. A zero input becomes infinity in double arithmetic rather
                    // than throwing.
                    if (fromUnit == 0)
                        perHundredKm = value;
                    else if (fromUnit <= 6)
                        perHundredKm = conv13[fromUnit] / value;
                    else if (fromUnit == 9)
                        perHundredKm = value / conv13[fromUnit];
                    else
                        perHundredKm = value * conv13[fromUnit];

                    // This is the reverse of the step above. For example, 7.84 liters/100 km to
                    // liters/100 km (mapped 0) takes the last branch, 7.84 / 1.0, and to
                    // miles/gallon(US) it gives 235.214583 / 7.84 ≈ 30.
                    if (toUnit >= 1 && toUnit <= 6)
                        result = conv13[toUnit] / perHundredKm;
                    else if (toUnit == 9)
                        result = perHundredKm * conv13[toUnit];
                    else
                        result = perHundredKm / conv13[toUnit];
                    break;
                }
                case 14: result = value * (conv14[from] / conv14[to]); break;
                // The stored strings are parsed on each call, so the factors round-trip through
                // Conversions formatting before the usual ratio is applied.
                case 15: result = value * (Conversions.ToDouble(conv15[from]) / Conversions.ToDouble(conv15[to])); break;
                case 16: result = value * (conv16[from] / conv16[to]); break;
                case 17: result = value * (conv17[from] / conv17[to]); break;
                case 18: result = value * (conv18[from] / conv18[to]); break;
                case 19: result = value * (conv19[from] / conv19[to]); break;
                case 20: result = value * (conv20[from] / conv20[to]); break;
                case 21:
                {
                    // Speed uses a full 10x10 table of factors instead of one base unit.
                    // speed[from][to] is how many "to" units equal one "from" unit. For example,
                    // 60 miles/hour is 60 * speed[4][5] = 60 * 1.6093470878864444 ≈ 96.56
                    // kilometers/hour.
                    double[][] speed =
                    {
                        new double[] { 1, 0.01, 0.03280839895013123, 1.968503937007874, 0.022369362920544023, 0.036, 0.0029825817227392033, 0.019438461717893492, 0.17895490336435219, 3.0154814819282196e-05 },
                        new double[] { 100, 1, 3.280839895013123, 196.85039370078738, 2.2369362920544025, 3.5999999999999996, 0.2982581722739203, 1.9438461717893492, 17.89549033643522, 0.0030154814819282195 },
                        new double[] { 30.48, 0.3048, 1, 60, 0.6818181818181819, 1.0972853161278995, 0.09090909090909091, 0.5924837511331251, 5.454644629902362, 0.0009191187537183524 },
                        new double[] { 0.508, 0.00508, 0.016666666666666666, 1, 0.011363636363636364, 0.018287998299947678, 0.0015151515151515152, 0.009874738936589364, 0.09090909090909091, 1.53186459281584e-05 },
                        new double[] { 44.704, 0.44704, 1.4666666666666666, 88, 1, 1.6093470878864444, 0.13333333333333333, 0.868975825092546, 8, 0.0013480408363088976 },
                        new double[] { 27.77777777777778, 0.2777777777777778, 0.91134, 54.68067, 0.62137, 1, 0.08284949229831119, 0.5399568034557235, 4.970920117313715, 0.000837633751996364 },
                        new double[] { 335.28, 3.3528, 11, 660, 7.5, 12.07008, 1, 6.517205422314912, 60, 0.010110306476753322 },
                        new double[] { 51.4444, 0.514444, 1.68781, 101.2685, 1.15078, 1.852, 0.15344, 1, 9.206407659731173, 0.0015512963438923664 },
                        new double[] { 5.588, 0.05588, 0.18333, 11, 0.125, 0.20117, 0.016666666666666666, 0.10862, 1, 0.0001685051051064916 },
                        new double[] { 33162.2, 331.622, 1087.99869, 65279.92126, 741.81729, 1193.83919, 98.90897, 644.62216, 5934.5383, 1 }
                    };
                    // Starts from the input, so an out-of-range "from" would leave the value
                    // unscaled.
                    result = value;
                    if (from >= 0 && from < speed.Length)
                        result *= speed[from][to];
                    break;
                }
                case 22:
                    // Temperature goes through Kelvin.
                    result = value;
                    // Celsius, Fahrenheit, Rankine and Reaumur are first turned into Kelvin.
                    // Kelvin (position 4) matches none of the tests and passes through unchanged.
                    if (from == 0) result += 273.15;
                    // For example, 212 Fahrenheit gives (212 - 32) / 1.8 + 273.15 = 373.15 Kelvin.
                    if (from == 1) result = (result - 32) / 1.8 + 273.15;
                    if (from == 2) result /= 1.8;
                    // One Reaumur degree is 1.25 Kelvin, with the same zero as Celsius.
                    if (from == 3) result = result * 1.25 + 273.15;
                    // Turns the Kelvin value back into the target scale. Continuing the example,
                    // 373.15 to Celsius gives 100.
                    if (to == 0) result -= 273.15;
                    if (to == 1) result = 1.8 * (result - 273.15) + 32;
                    if (to == 2) result *= 1.8;
                    if (to == 3) result = (result - 273.15) / 1.25;
                    break;
                case 23: result = value * (conv23[from] / conv23[to]); break;
                case 24: result = value * (conv24[from] / conv24[to]); break;
                case 25: result = value * (conv25[from] / conv25[to]); break;
                // The ratio is inverted because conv26 counts units per pound. For example, 10
                // Kilograms (0.4536) to Pounds (Avoir.) (1) gives 10 * 1 / 0.4536 ≈ 22.05.
                case 26: result = value * (conv26[to] / conv26[from]); break;
                // No category is selected (-1), so there is nothing to show.
                default:
                    return;
            }

            // Formats with Conversions.ToString, which follows Visual Basic's double-to-text
            // rules.
            TextBox3.Text = Conversions.ToString(result);
        }

        /// <summary>
        /// File &gt; Exit closes the main form. That ends Application.Run and the program.
        /// </summary>
        private void MenuItem2_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Help &gt; About opens Form2 as a separate window without blocking this one.
        /// </summary>
        private void MenuItem4_Click(object sender, EventArgs e)
        {
            Form2 about = new Form2();
            about.Show();
        }

        /// <summary>
        /// Counts launches in a per-user registry value named "Version". It then sets the status
        /// text and input state for the trial, expired or registered case.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // Opens the key for writing. If it is missing, it is created so the counter can start
            // at 0.
            RegistryKey key = Registry.CurrentUser.OpenSubKey("SOFTWARE\\\\UCT\\\\UCT\\\\UCT", true);
            if (key == null)
                key = Registry.CurrentUser.CreateSubKey("SOFTWARE\\\\UCT\\UCT\\\\UCT");

            // If the key could not be opened or created, runs stays 0 and the state block below is
            // skipped.
            int runs = 0;
            if (key != null)
            {
                // A missing value reads as 0. Checked arithmetic throws OverflowException instead
                // of wrapping near int.MaxValue.
                runs = Conversions.ToInteger(key.GetValue("Version", 0));
                runs = checked(runs + 1);
                key.SetValue("Version", runs);
                key.Close();
                // Remaining launches are 6 minus the new count. For example, the first launch
                // stores 1 and reports 5.
                StatusBar1.Text = "  !!! TRIAL VERSION !!! You can run this program " + checked(6 - runs).ToString() + " more times before it expires.";

                // Once the count reaches 6 or more, the increment is undone so the stored count
                // stays put, and the window switches to key entry. For example, a stored 5 becomes
                // 6, then 5 again.
                if (checked(6 - runs) <= 0)
                {
                    // Re-reads the value that was just written and steps it back by one, as traced
                    // above.
                    key = Registry.CurrentUser.OpenSubKey("SOFTWARE\\\\UCT\\\\UCT\\\\UCT", true);
                    runs = Conversions.ToInteger(key.GetValue("Version", 0));
                    runs = checked(runs - 1);
                    key.SetValue("Version", runs);
                    key.Close();
                    // Hides the result box and turns the input box into a key field. Clearing
                    // TextBox1 fires textbox1_TextChanged, so a typed key is checked there.
                    TextBox3.Visible = false;
                    StatusBar1.Text = "  ";
                    Label3.Text = "Insert registration key:";
                    TextBox1.Text = "";
                    LinkLabel1.Visible = true;
                }

                // A stored registered marker always reaches this check through the branch above.
                // The launch adds one, the remaining count goes negative, the expired branch
                // subtracts one back to the marker, and this block then restores the full state.
                if (runs == 747474747)
                {
                    TextBox3.Visible = true;
                    StatusBar1.Text = " FULL VERSION - Thank you for registration! ";
                    Label3.Text = "Number to convert:";
                    TextBox1.Text = "1";
                    LinkLabel1.Visible = false;
                }
            }
        }

        /// <summary>
        /// Marks the link as visited and opens the purchase page.
        /// </summary>
        private void LinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LinkLabel1.LinkVisited = true;
            // Process.Start with a web address hands it to the system's default handler, normally
            // the browser.
            System.Diagnostics.Process.Start("http://www.pocketgear.com/software_detail.asp?id=9941");
        }
    }
}
