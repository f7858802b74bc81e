/*
 * Loads one stored payroll record into a large grid of text boxes and recolors a box's background
 * when it gains or loses focus. `FormGenerica_Load` calls `cargaCFSE`, which asks
 * `cc.BinRecordPlanill` for a string array keyed by company and year. It then copies fixed array
 * positions into the text boxes and into `numerodeempleados`. `salir` and `entrada` test a sender
 * against the same set of boxes and assign it the color in `wth` or in `cl`. All three methods
 * hard-code one shared list of field controls, and their orders are kept in step. A field added to
 * or removed from the form must be changed in all three places, at the matching record position.
 */
using System;
using System.Windows.Forms;



namespace Dalberio
{
	public partial class PlanillasCFSE  : System.Windows.Forms.Form
	{
		/// <summary>
		/// Does nothing but run `cargaCFSE`, so when this handler is attached to the form's `Load`
		/// event, every field holds the stored record's values before the form is first painted. If
		/// loading fails, the form still opens, because `cargaCFSE` handles its own exceptions.
		/// </summary>
		private void FormGenerica_Load(object sender, System.EventArgs e)
		{
			cargaCFSE();
		}

		bool cargaCFSEfallo = false;



		/// <summary>
		/// Sets the background of the control passed as `sender` to the color held in `wth`.
		/// Matching is by reference against each listed box in turn. At most one test can succeed,
		/// because the boxes are distinct objects. A sender that is not in the list, or is null,
		/// changes nothing and raises no error.
		/// </summary>
		private void salir(object sender)
		{
			// The order of these tests matches the order in which `cargaCFSE` fills the boxes: 1
			// through 8, then 231 through 327, then 106 and 107, then 330 through 359. Keeping
			// that order makes it easy to compare this list with the loader when fields change.
			if(sender == textBox1 ) textBox1.BackColor = wth;
			if(sender == textBox2 ) textBox2.BackColor = wth;
			if(sender == textBox3 ) textBox3.BackColor = wth;
			if(sender == textBox4 ) textBox4.BackColor = wth;
			if(sender == textBox5 ) textBox5.BackColor = wth;
			if(sender == textBox6 ) textBox6.BackColor = wth;
			if(sender == textBox7 ) textBox7.BackColor = wth;
			if(sender == textBox8 ) textBox8.BackColor = wth;
			if(sender == textBox231 ) textBox231.BackColor = wth;
			if(sender == textBox232 ) textBox232.BackColor = wth;
			if(sender == textBox233 ) textBox233.BackColor = wth;
			if(sender == textBox234 ) textBox234.BackColor = wth;
			if(sender == textBox235 ) textBox235.BackColor = wth;
			if(sender == textBox236 ) textBox236.BackColor = wth;
			if(sender == textBox237 ) textBox237.BackColor = wth;
			if(sender == textBox238 ) textBox238.BackColor = wth;
			if(sender == textBox239 ) textBox239.BackColor = wth;
			if(sender == textBox240 ) textBox240.BackColor = wth;
			if(sender == textBox241 ) textBox241.BackColor = wth;
			if(sender == textBox242 ) textBox242.BackColor = wth;
			if(sender == textBox243 ) textBox243.BackColor = wth;
			if(sender == textBox244 ) textBox244.BackColor = wth;
			if(sender == textBox245 ) textBox245.BackColor = wth;
			if(sender == textBox246 ) textBox246.BackColor = wth;
			if(sender == textBox247 ) textBox247.BackColor = wth;
			if(sender == textBox248 ) textBox248.BackColor = wth;
			if(sender == textBox249 ) textBox249.BackColor = wth;
			if(sender == textBox250 ) textBox250.BackColor = wth;
			if(sender == textBox251 ) textBox251.BackColor = wth;
			if(sender == textBox252 ) textBox252.BackColor = wth;
			if(sender == textBox253 ) textBox253.BackColor = wth;
			if(sender == textBox254 ) textBox254.BackColor = wth;
			if(sender == textBox255 ) textBox255.BackColor = wth;
			if(sender == textBox256 ) textBox256.BackColor = wth;
			if(sender == textBox257 ) textBox257.BackColor = wth;
			if(sender == textBox258 ) textBox258.BackColor = wth;
			if(sender == textBox259 ) textBox259.BackColor = wth;
			if(sender == textBox260 ) textBox260.BackColor = wth;
			if(sender == textBox261 ) textBox261.BackColor = wth;
			if(sender == textBox262 ) textBox262.BackColor = wth;
			if(sender == textBox263 ) textBox263.BackColor = wth;
			if(sender == textBox264 ) textBox264.BackColor = wth;
			if(sender == textBox265 ) textBox265.BackColor = wth;
			if(sender == textBox266 ) textBox266.BackColor = wth;
			if(sender == textBox267 ) textBox267.BackColor = wth;
			if(sender == textBox268 ) textBox268.BackColor = wth;
			if(sender == textBox269 ) textBox269.BackColor = wth;
			if(sender == textBox270 ) textBox270.BackColor = wth;
			if(sender == textBox271 ) textBox271.BackColor = wth;
			if(sender == textBox272 ) textBox272.BackColor = wth;
			if(sender == textBox273 ) textBox273.BackColor = wth;
			if(sender == textBox274 ) textBox274.BackColor = wth;
			if(sender == textBox275 ) textBox275.BackColor = wth;
			if(sender == textBox276 ) textBox276.BackColor = wth;
			if(sender == textBox277 ) textBox277.BackColor = wth;
			if(sender == textBox278 ) textBox278.BackColor = wth;
			if(sender == textBox279 ) textBox279.BackColor = wth;
			if(sender == textBox280 ) textBox280.BackColor = wth;
			if(sender == textBox281 ) textBox281.BackColor = wth;
			if(sender == textBox282 ) textBox282.BackColor = wth;
			if(sender == textBox283 ) textBox283.BackColor = wth;
			if(sender == textBox284 ) textBox284.BackColor = wth;
			if(sender == textBox285 ) textBox285.BackColor = wth;
			if(sender == textBox286 ) textBox286.BackColor = wth;
			if(sender == textBox287 ) textBox287.BackColor = wth;
			if(sender == textBox288 ) textBox288.BackColor = wth;
			if(sender == textBox289 ) textBox289.BackColor = wth;
			if(sender == textBox290 ) textBox290.BackColor = wth;
			if(sender == textBox291 ) textBox291.BackColor = wth;
			if(sender == textBox292 ) textBox292.BackColor = wth;
			if(sender == textBox293 ) textBox293.BackColor = wth;
			if(sender == textBox294 ) textBox294.BackColor = wth;
			if(sender == textBox295 ) textBox295.BackColor = wth;
			if(sender == textBox296 ) textBox296.BackColor = wth;
			if(sender == textBox297 ) textBox297.BackColor = wth;
			if(sender == textBox298 ) textBox298.BackColor = wth;
			if(sender == textBox299 ) textBox299.BackColor = wth;
			if(sender == textBox300 ) textBox300.BackColor = wth;
			if(sender == textBox301 ) textBox301.BackColor = wth;
			if(sender == textBox302 ) textBox302.BackColor = wth;
			if(sender == textBox303 ) textBox303.BackColor = wth;
			if(sender == textBox304 ) textBox304.BackColor = wth;
			if(sender == textBox305 ) textBox305.BackColor = wth;
			if(sender == textBox306 ) textBox306.BackColor = wth;
			if(sender == textBox307 ) textBox307.BackColor = wth;
			if(sender == textBox308 ) textBox308.BackColor = wth;
			if(sender == textBox309 ) textBox309.BackColor = wth;
			if(sender == textBox310 ) textBox310.BackColor = wth;
			if(sender == textBox311 ) textBox311.BackColor = wth;
			if(sender == textBox312 ) textBox312.BackColor = wth;
			if(sender == textBox313 ) textBox313.BackColor = wth;
			if(sender == textBox314 ) textBox314.BackColor = wth;
			if(sender == textBox315 ) textBox315.BackColor = wth;
			if(sender == textBox316 ) textBox316.BackColor = wth;
			if(sender == textBox317 ) textBox317.BackColor = wth;
			if(sender == textBox318 ) textBox318.BackColor = wth;
			if(sender == textBox319 ) textBox319.BackColor = wth;
			if(sender == textBox320 ) textBox320.BackColor = wth;
			if(sender == textBox321 ) textBox321.BackColor = wth;
			if(sender == textBox322 ) textBox322.BackColor = wth;
			if(sender == textBox323 ) textBox323.BackColor = wth;
			if(sender == textBox324 ) textBox324.BackColor = wth;
			if(sender == textBox325 ) textBox325.BackColor = wth;
			if(sender == textBox326 ) textBox326.BackColor = wth;
			if(sender == textBox327 ) textBox327.BackColor = wth;
			// `textBox106` and `textBox107` sit where 328 and 329 would fall in the numbering.
			// `cargaCFSE` gives them record positions 106 and 107, so moving them in any list
			// breaks that correspondence.
			if(sender == textBox106 ) textBox106.BackColor = wth;
			if(sender == textBox107 ) textBox107.BackColor = wth;
			if(sender == textBox330 ) textBox330.BackColor = wth;
			if(sender == textBox331 ) textBox331.BackColor = wth;
			if(sender == textBox332 ) textBox332.BackColor = wth;
			if(sender == textBox333 ) textBox333.BackColor = wth;
			if(sender == textBox334 ) textBox334.BackColor = wth;
			if(sender == textBox335 ) textBox335.BackColor = wth;
			if(sender == textBox336 ) textBox336.BackColor = wth;
			if(sender == textBox337 ) textBox337.BackColor = wth;
			if(sender == textBox338 ) textBox338.BackColor = wth;
			if(sender == textBox339 ) textBox339.BackColor = wth;
			if(sender == textBox340 ) textBox340.BackColor = wth;
			if(sender == textBox341 ) textBox341.BackColor = wth;
			if(sender == textBox342 ) textBox342.BackColor = wth;
			if(sender == textBox343 ) textBox343.BackColor = wth;
			if(sender == textBox344 ) textBox344.BackColor = wth;
			if(sender == textBox345 ) textBox345.BackColor = wth;
			if(sender == textBox346 ) textBox346.BackColor = wth;
			if(sender == textBox347 ) textBox347.BackColor = wth;
			if(sender == textBox348 ) textBox348.BackColor = wth;
			if(sender == textBox349 ) textBox349.BackColor = wth;
			if(sender == textBox350 ) textBox350.BackColor = wth;
			if(sender == textBox351 ) textBox351.BackColor = wth;
			if(sender == textBox352 ) textBox352.BackColor = wth;
			if(sender == textBox353 ) textBox353.BackColor = wth;
			if(sender == textBox354 ) textBox354.BackColor = wth;
			if(sender == textBox355 ) textBox355.BackColor = wth;
			if(sender == textBox356 ) textBox356.BackColor = wth;
			if(sender == textBox357 ) textBox357.BackColor = wth;
			if(sender == textBox358 ) textBox358.BackColor = wth;
			// This is the last box that responds to focus. `textBox206` through `textBox211`,
			// which `cargaCFSE` also fills, are not tested here or in `entrada`, so their
			// background never changes through these methods.
			if(sender == textBox359 ) textBox359.BackColor = wth;
		}
		/// <summary>
		/// Mirror of `salir` for the opposite transition: it assigns the color in `cl` to the
		/// sender's background. It uses the same reference tests over the same boxes in the same
		/// order. An unknown or null sender is ignored.
		/// </summary>
		private void entrada(object sender)
		{
			
			// Each test runs even after a match is found. With about 130 comparisons per call, the
			// cost is small, but a new box must be added both here and in `salir`, or its color
			// will only ever change one way.
			if(sender == textBox1 ) textBox1.BackColor = cl;
			if(sender == textBox2 ) textBox2.BackColor = cl;
			if(sender == textBox3 ) textBox3.BackColor = cl;
			if(sender == textBox4 ) textBox4.BackColor = cl;
			if(sender == textBox5 ) textBox5.BackColor = cl;
			if(sender == textBox6 ) textBox6.BackColor = cl;
			if(sender == textBox7 ) textBox7.BackColor = cl;
			if(sender == textBox8 ) textBox8.BackColor = cl;
			if(sender == textBox231 ) textBox231.BackColor = cl;
			if(sender == textBox232 ) textBox232.BackColor = cl;
			if(sender == textBox233 ) textBox233.BackColor = cl;
			if(sender == textBox234 ) textBox234.BackColor = cl;
			if(sender == textBox235 ) textBox235.BackColor = cl;
			if(sender == textBox236 ) textBox236.BackColor = cl;
			if(sender == textBox237 ) textBox237.BackColor = cl;
			if(sender == textBox238 ) textBox238.BackColor = cl;
			if(sender == textBox239 ) textBox239.BackColor = cl;
			if(sender == textBox240 ) textBox240.BackColor = cl;
			if(sender == textBox241 ) textBox241.BackColor = cl;
			if(sender == textBox242 ) textBox242.BackColor = cl;
			if(sender == textBox243 ) textBox243.BackColor = cl;
			if(sender == textBox244 ) textBox244.BackColor = cl;
			if(sender == textBox245 ) textBox245.BackColor = cl;
			if(sender == textBox246 ) textBox246.BackColor = cl;
			if(sender == textBox247 ) textBox247.BackColor = cl;
			if(sender == textBox248 ) textBox248.BackColor = cl;
			if(sender == textBox249 ) textBox249.BackColor = cl;
			if(sender == textBox250 ) textBox250.BackColor = cl;
			if(sender == textBox251 ) textBox251.BackColor = cl;
			if(sender == textBox252 ) textBox252.BackColor = cl;
			if(sender == textBox253 ) textBox253.BackColor = cl;
			if(sender == textBox254 ) textBox254.BackColor = cl;
			if(sender == textBox255 ) textBox255.BackColor = cl;
			if(sender == textBox256 ) textBox256.BackColor = cl;
			if(sender == textBox257 ) textBox257.BackColor = cl;
			if(sender == textBox258 ) textBox258.BackColor = cl;
			if(sender == textBox259 ) textBox259.BackColor = cl;
			if(sender == textBox260 ) textBox260.BackColor = cl;
			if(sender == textBox261 ) textBox261.BackColor = cl;
			if(sender == textBox262 ) textBox262.BackColor = cl;
			if(sender == textBox263 ) textBox263.BackColor = cl;
			if(sender == textBox264 ) textBox264.BackColor = cl;
			if(sender == textBox265 ) textBox265.BackColor = cl;
			if(sender == textBox266 ) textBox266.BackColor = cl;
			if(sender == textBox267 ) textBox267.BackColor = cl;
			if(sender == textBox268 ) textBox268.BackColor = cl;
			if(sender == textBox269 ) textBox269.BackColor = cl;
			if(sender == textBox270 ) textBox270.BackColor = cl;
			if(sender == textBox271 ) textBox271.BackColor = cl;
			if(sender == textBox272 ) textBox272.BackColor = cl;
			if(sender == textBox273 ) textBox273.BackColor = cl;
			if(sender == textBox274 ) textBox274.BackColor = cl;
			if(sender == textBox275 ) textBox275.BackColor = cl;
			if(sender == textBox276 ) textBox276.BackColor = cl;
			if(sender == textBox277 ) textBox277.BackColor = cl;
			if(sender == textBox278 ) textBox278.BackColor = cl;
			if(sender == textBox279 ) textBox279.BackColor = cl;
			if(sender == textBox280 ) textBox280.BackColor = cl;
			if(sender == textBox281 ) textBox281.BackColor = cl;
			if(sender == textBox282 ) textBox282.BackColor = cl;
			if(sender == textBox283 ) textBox283.BackColor = cl;
			if(sender == textBox284 ) textBox284.BackColor = cl;
			if(sender == textBox285 ) textBox285.BackColor = cl;
			if(sender == textBox286 ) textBox286.BackColor = cl;
			if(sender == textBox287 ) textBox287.BackColor = cl;
			if(sender == textBox288 ) textBox288.BackColor = cl;
			if(sender == textBox289 ) textBox289.BackColor = cl;
			if(sender == textBox290 ) textBox290.BackColor = cl;
			if(sender == textBox291 ) textBox291.BackColor = cl;
			if(sender == textBox292 ) textBox292.BackColor = cl;
			if(sender == textBox293 ) textBox293.BackColor = cl;
			if(sender == textBox294 ) textBox294.BackColor = cl;
			if(sender == textBox295 ) textBox295.BackColor = cl;
			if(sender == textBox296 ) textBox296.BackColor = cl;
			if(sender == textBox297 ) textBox297.BackColor = cl;
			if(sender == textBox298 ) textBox298.BackColor = cl;
			if(sender == textBox299 ) textBox299.BackColor = cl;
			if(sender == textBox300 ) textBox300.BackColor = cl;
			if(sender == textBox301 ) textBox301.BackColor = cl;
			if(sender == textBox302 ) textBox302.BackColor = cl;
			if(sender == textBox303 ) textBox303.BackColor = cl;
			if(sender == textBox304 ) textBox304.BackColor = cl;
			if(sender == textBox305 ) textBox305.BackColor = cl;
			if(sender == textBox306 ) textBox306.BackColor = cl;
			if(sender == textBox307 ) textBox307.BackColor = cl;
			if(sender == textBox308 ) textBox308.BackColor = cl;
			if(sender == textBox309 ) textBox309.BackColor = cl;
			if(sender == textBox310 ) textBox310.BackColor = cl;
			if(sender == textBox311 ) textBox311.BackColor = cl;
			if(sender == textBox312 ) textBox312.BackColor = cl;
			if(sender == textBox313 ) textBox313.BackColor = cl;
			if(sender == textBox314 ) textBox314.BackColor = cl;
			if(sender == textBox315 ) textBox315.BackColor = cl;
			if(sender == textBox316 ) textBox316.BackColor = cl;
			if(sender == textBox317 ) textBox317.BackColor = cl;
			if(sender == textBox318 ) textBox318.BackColor = cl;
			if(sender == textBox319 ) textBox319.BackColor = cl;
			if(sender == textBox320 ) textBox320.BackColor = cl;
			if(sender == textBox321 ) textBox321.BackColor = cl;
			if(sender == textBox322 ) textBox322.BackColor = cl;
			if(sender == textBox323 ) textBox323.BackColor = cl;
			if(sender == textBox324 ) textBox324.BackColor = cl;
			if(sender == textBox325 ) textBox325.BackColor = cl;
			if(sender == textBox326 ) textBox326.BackColor = cl;
			if(sender == textBox327 ) textBox327.BackColor = cl;
			if(sender == textBox106 ) textBox106.BackColor = cl;
			if(sender == textBox107 ) textBox107.BackColor = cl;
			if(sender == textBox330 ) textBox330.BackColor = cl;
			if(sender == textBox331 ) textBox331.BackColor = cl;
			if(sender == textBox332 ) textBox332.BackColor = cl;
			if(sender == textBox333 ) textBox333.BackColor = cl;
			if(sender == textBox334 ) textBox334.BackColor = cl;
			if(sender == textBox335 ) textBox335.BackColor = cl;
			if(sender == textBox336 ) textBox336.BackColor = cl;
			if(sender == textBox337 ) textBox337.BackColor = cl;
			if(sender == textBox338 ) textBox338.BackColor = cl;
			if(sender == textBox339 ) textBox339.BackColor = cl;
			if(sender == textBox340 ) textBox340.BackColor = cl;
			if(sender == textBox341 ) textBox341.BackColor = cl;
			if(sender == textBox342 ) textBox342.BackColor = cl;
			if(sender == textBox343 ) textBox343.BackColor = cl;
			if(sender == textBox344 ) textBox344.BackColor = cl;
			if(sender == textBox345 ) textBox345.BackColor = cl;
			if(sender == textBox346 ) textBox346.BackColor = cl;
			if(sender == textBox347 ) textBox347.BackColor = cl;
			if(sender == textBox348 ) textBox348.BackColor = cl;
			if(sender == textBox349 ) textBox349.BackColor = cl;
			if(sender == textBox350 ) textBox350.BackColor = cl;
			if(sender == textBox351 ) textBox351.BackColor = cl;
			if(sender == textBox352 ) textBox352.BackColor = cl;
			if(sender == textBox353 ) textBox353.BackColor = cl;
			if(sender == textBox354 ) textBox354.BackColor = cl;
			if(sender == textBox355 ) textBox355.BackColor = cl;
			if(sender == textBox356 ) textBox356.BackColor = cl;
			if(sender == textBox357 ) textBox357.BackColor = cl;
			if(sender == textBox358 ) textBox358.BackColor = cl;
			if(sender == textBox359 ) textBox359.BackColor = cl;
		}
		/// <summary>
		/// Reads the saved record for the current company and year and spreads its strings over the
		/// form by fixed position. For every box from `textBox231` to `textBox359`, the position is
		/// the box number minus 222: box 231 reads 9, box 327 reads 105, box 330 reads 108, box 359
		/// reads 137. Boxes 1 through 8 and the pair 106 and 107 read the position equal to their
		/// own number.
		/// </summary>
		public void cargaCFSE()
		{
			// A single `try` wraps both the fetch and every copy. An exception at any step stops
			// the rest of the copying but not the form.
			try
			{
				// The record key is `Companyid` with each space turned into an underscore,
				// followed by the text of `Ano` and then the suffix `CFSE`. For example, a
				// `Companyid` of "North Side" yields a key that begins with "North_Side". The same
				// underscored company id is also passed as the last argument, and `Servidor` is
				// passed unchanged.
				string[] Lineas = cc.BinRecordPlanill(Companyid.Replace(" ", "_") +Ano+"CFSE", Servidor ,Companyid.Replace(" ", "_"));
				// A null result leaves every box and `numerodeempleados` entry exactly as it was,
				// so the form shows whatever text the boxes already held.
				if(Lineas!= null)
				{
					// Position 0 of the array is never read by this method; copying starts at
					// position 1. Positions 1 to 8 go to the boxes with the same number.
					textBox1.Text = Lineas[1];
					textBox2.Text = Lineas[2];
					textBox3.Text = Lineas[3];
					textBox4.Text = Lineas[4];
					textBox5.Text = Lineas[5];
					textBox6.Text = Lineas[6];
					textBox7.Text = Lineas[7];
					textBox8.Text = Lineas[8];
					// Here the numbering of the boxes jumps to 231, while the record positions
					// continue at 9. This begins the box-number-minus-222 mapping that runs
					// through `textBox359`.
					textBox231.Text = Lineas[9];
					textBox232.Text = Lineas[10];
					textBox233.Text = Lineas[11];
					textBox234.Text = Lineas[12];
					textBox235.Text = Lineas[13];
					textBox236.Text = Lineas[14];
					textBox237.Text = Lineas[15];
					textBox238.Text = Lineas[16];
					textBox239.Text = Lineas[17];
					textBox240.Text = Lineas[18];
					textBox241.Text = Lineas[19];
					textBox242.Text = Lineas[20];
					textBox243.Text = Lineas[21];
					textBox244.Text = Lineas[22];
					textBox245.Text = Lineas[23];
					textBox246.Text = Lineas[24];
					textBox247.Text = Lineas[25];
					textBox248.Text = Lineas[26];
					// From here the position comes from a counter that is increased before each
					// read. Starting it at 26 makes the first read land on 27, directly after the
					// literal 26 used for `textBox248`. Each pre-increment then moves exactly one
					// position per box.
					int Cols =26;
					Cols++;
					// The count stays in step with the box numbers. For example, `textBox260` is
					// reached after 11 increments and reads position 37, which is 260 minus 222.
					textBox249.Text = Lineas[Cols];
					Cols++;
					textBox250.Text = Lineas[Cols];
					Cols++;
					textBox251.Text = Lineas[Cols];
					Cols++;
					textBox252.Text = Lineas[Cols];
					Cols++;
					textBox253.Text = Lineas[Cols];
					Cols++;
					textBox254.Text = Lineas[Cols];
					Cols++;
					textBox255.Text = Lineas[Cols];
					Cols++;
					textBox256.Text = Lineas[Cols];
					Cols++;
					textBox257.Text = Lineas[Cols];
					Cols++;
					textBox258.Text = Lineas[Cols];
					Cols++;
					textBox259.Text = Lineas[Cols];
					Cols++;
					textBox260.Text = Lineas[Cols];
					Cols++;
					textBox261.Text = Lineas[Cols];
					Cols++;
					textBox262.Text = Lineas[Cols];
					Cols++;
					textBox263.Text = Lineas[Cols];
					Cols++;
					textBox264.Text = Lineas[Cols];
					Cols++;
					textBox265.Text = Lineas[Cols];
					Cols++;
					textBox266.Text = Lineas[Cols];
					Cols++;
					textBox267.Text = Lineas[Cols];
					Cols++;
					textBox268.Text = Lineas[Cols];
					Cols++;
					textBox269.Text = Lineas[Cols];
					Cols++;
					textBox270.Text = Lineas[Cols];
					Cols++;
					textBox271.Text = Lineas[Cols];
					Cols++;
					textBox272.Text = Lineas[Cols];
					Cols++;
					textBox273.Text = Lineas[Cols];
					Cols++;
					textBox274.Text = Lineas[Cols];
					Cols++;
					textBox275.Text = Lineas[Cols];
					Cols++;
					textBox276.Text = Lineas[Cols];
					Cols++;
					textBox277.Text = Lineas[Cols];
					Cols++;
					textBox278.Text = Lineas[Cols];
					Cols++;
					textBox279.Text = Lineas[Cols];
					Cols++;
					textBox280.Text = Lineas[Cols];
					Cols++;
					// Halfway through the counted block, `textBox281` reads position 59. If a line
					// is inserted or removed anywhere in this run, every later box shifts by one
					// position.
					textBox281.Text = Lineas[Cols];
					Cols++;
					textBox282.Text = Lineas[Cols];
					Cols++;
					textBox283.Text = Lineas[Cols];
					Cols++;
					textBox284.Text = Lineas[Cols];
					Cols++;
					textBox285.Text = Lineas[Cols];
					Cols++;
					textBox286.Text = Lineas[Cols];
					Cols++;
					textBox287.Text = Lineas[Cols];
					Cols++;
					textBox288.Text = Lineas[Cols];
					Cols++;
					textBox289.Text = Lineas[Cols];
					Cols++;
					textBox290.Text = Lineas[Cols];
					Cols++;
					textBox291.Text = Lineas[Cols];
					Cols++;
					textBox292.Text = Lineas[Cols];
					Cols++;
					textBox293.Text = Lineas[Cols];
					Cols++;
					textBox294.Text = Lineas[Cols];
					Cols++;
					textBox295.Text = Lineas[Cols];
					Cols++;
					textBox296.Text = Lineas[Cols];
					Cols++;
					textBox297.Text = Lineas[Cols];
					Cols++;
					textBox298.Text = Lineas[Cols];
					Cols++;
					textBox299.Text = Lineas[Cols];
					Cols++;
					textBox300.Text = Lineas[Cols];
					Cols++;
					textBox301.Text = Lineas[Cols];
					Cols++;
					textBox302.Text = Lineas[Cols];
					Cols++;
					textBox303.Text = Lineas[Cols];
					Cols++;
					textBox304.Text = Lineas[Cols];
					Cols++;
					textBox305.Text = Lineas[Cols];
					Cols++;
					textBox306.Text = Lineas[Cols];
					Cols++;
					textBox307.Text = Lineas[Cols];
					Cols++;
					textBox308.Text = Lineas[Cols];
					Cols++;
					textBox309.Text = Lineas[Cols];
					Cols++;
					textBox310.Text = Lineas[Cols];
					Cols++;
					textBox311.Text = Lineas[Cols];
					Cols++;
					textBox312.Text = Lineas[Cols];
					Cols++;
					textBox313.Text = Lineas[Cols];
					Cols++;
					textBox314.Text = Lineas[Cols];
					Cols++;
					textBox315.Text = Lineas[Cols];
					Cols++;
					textBox316.Text = Lineas[Cols];
					Cols++;
					textBox317.Text = Lineas[Cols];
					Cols++;
					textBox318.Text = Lineas[Cols];
					Cols++;
					textBox319.Text = Lineas[Cols];
					Cols++;
					textBox320.Text = Lineas[Cols];
					Cols++;
					textBox321.Text = Lineas[Cols];
					Cols++;
					textBox322.Text = Lineas[Cols];
					Cols++;
					textBox323.Text = Lineas[Cols];
					Cols++;
					textBox324.Text = Lineas[Cols];
					Cols++;
					textBox325.Text = Lineas[Cols];
					Cols++;
					textBox326.Text = Lineas[Cols];
					Cols++;
					textBox327.Text = Lineas[Cols];
					Cols++;
					// After `textBox327` reads 105, the counter's next value, 106, goes to
					// `textBox106`, and 107 goes to `textBox107`. These two boxes fill the slots
					// that boxes 328 and 329 would otherwise take.
					textBox106.Text = Lineas[Cols];
					Cols++;
					textBox107.Text = Lineas[Cols];
					Cols++;
					// The numbering resumes at 330 with position 108, restoring the rule that the
					// position is the box number minus 222.
					textBox330.Text = Lineas[Cols];
					Cols++;
					textBox331.Text = Lineas[Cols];
					Cols++;
					textBox332.Text = Lineas[Cols];
					Cols++;
					textBox333.Text = Lineas[Cols];
					Cols++;
					textBox334.Text = Lineas[Cols];
					Cols++;
					textBox335.Text = Lineas[Cols];
					Cols++;
					textBox336.Text = Lineas[Cols];
					Cols++;
					textBox337.Text = Lineas[Cols];
					Cols++;
					textBox338.Text = Lineas[Cols];
					Cols++;
					textBox339.Text = Lineas[Cols];
					Cols++;
					textBox340.Text = Lineas[Cols];
					Cols++;
					textBox341.Text = Lineas[Cols];
					Cols++;
					textBox342.Text = Lineas[Cols];
					Cols++;
					textBox343.Text = Lineas[Cols];
					Cols++;
					// `textBox344` reads position 122, the last value read through the counter.
					textBox344.Text = Lineas[Cols];
					Cols++;
					// From here the positions are written as literals, continuing at 123, so the
					// counter's final value is not read again. The rule still holds: box 345 reads
					// 123 and box 359 reads 137.
					textBox345.Text = Lineas[123];
					textBox346.Text = Lineas[124];
					textBox347.Text = Lineas[125];
					textBox348.Text = Lineas[126];
					textBox349.Text = Lineas[127];
					textBox350.Text = Lineas[128];
					textBox351.Text = Lineas[129];
					textBox352.Text = Lineas[130];
					textBox353.Text = Lineas[131];
					textBox354.Text = Lineas[132];
					textBox355.Text = Lineas[133];
					textBox356.Text = Lineas[134];
					textBox357.Text = Lineas[135];
					textBox358.Text = Lineas[136];
					textBox359.Text = Lineas[137];
					// Positions 138 to 158 fill entries 1 to 21 of `numerodeempleados`, so entry k
					// takes position k plus 137. Entry 0 is never written here, and these values
					// go to no text box.
					numerodeempleados[1] = Lineas[138];
					numerodeempleados[2] = Lineas[139];
					numerodeempleados[3] = Lineas[140];
					numerodeempleados[4] = Lineas[141];
					numerodeempleados[5] = Lineas[142];
					numerodeempleados[6] = Lineas[143];
					numerodeempleados[7] = Lineas[144];
					numerodeempleados[8] = Lineas[145];
					numerodeempleados[9] = Lineas[146];
					numerodeempleados[10] = Lineas[147];
					numerodeempleados[11] = Lineas[148];
					numerodeempleados[12] = Lineas[149];
					numerodeempleados[13] = Lineas[150];
					numerodeempleados[14] = Lineas[151];
					numerodeempleados[15] = Lineas[152];
					numerodeempleados[16] = Lineas[153];
					numerodeempleados[17] = Lineas[154];
					numerodeempleados[18] = Lineas[155];
					numerodeempleados[19] = Lineas[156];
					numerodeempleados[20] = Lineas[157];
					numerodeempleados[21] = Lineas[158];
					// Reading jumps ahead to positions 206 through 211, each going to the box with
					// the same number. Positions 159 to 205 are not read by this method. The
					// returned array therefore needs at least 212 elements. A shorter one throws
					// `IndexOutOfRangeException` at the first missing position. Boxes assigned
					// before that point keep their new text, while later boxes keep their earlier
					// text.
					textBox206.Text = Lineas[206];
					textBox207.Text = Lineas[207];
					textBox208.Text = Lineas[208];
					textBox209.Text = Lineas[209];
					textBox210.Text = Lineas[210];
					textBox211.Text = Lineas[211];
				}
			}
			catch(Exception CaughtException)
			{
				// Any failure in the fetch or in an index lands here. Only the exception's message
				// is passed on, with 1 as the first argument to `c.trampa`. Nothing is rethrown,
				// so the load handler finishes normally and the form opens with whatever was
				// copied before the failure; guardaCFSE then does not save it.
				cargaCFSEfallo = true;
				c.trampa(1,CaughtException.Message);
			}
		}
	}
}
