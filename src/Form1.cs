/*
 * Runs the main window of a station time-billing server, where the operator starts and ends a
 * fixed set of stations that are charged per hour, and the takings add up into a shift. The
 * constructor loads settings, builds one ClientPC per station under a zero-padded token, and then
 * InitDB merges stored station state and the open shift from a password-protected LiteDB file. A
 * timer refreshes the selected station on every tick, and on every tenth tick it refreshes the
 * icons and the active list and saves the stations collection. A selection in either list goes
 * through SetCurPC or ClearCurPC, which set curselPC, the station that onStart and onEnd act on.
 * onEnd adds to the shift total, and bEndShift_Click closes the shift and opens a new one.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Newtonsoft.Json;
using LiteDB;

namespace NCServer
{
    /// <summary>
    /// Main application form
    /// </summary>
    public partial class Form1 : Form
    {
        private DateTime appStart;

        /// <summary>
        /// These are defaults for the station count and the name prefix. LoadSettings replaces them
        /// when settings.txt can be read, so they apply only when that file can't be used.
        /// </summary>
        private int pccount = 20;
        private string namesPrefix = "PC-";

        /// <summary>
        /// Default price per hour
        /// </summary>
        private float priceperhour = 5.0f;

        /// <summary>
        /// Holds the password as plain text after LoadSettings runs Crypt.Decrypt on it. When a
        /// password is set, the settings and shift history dialogs ask for it through Login.
        /// </summary>
        private string password = "";
        /// <summary>
        /// Stations are keyed by their token ("01", "02", ...). The same token is the
        /// ListViewItem.Name in both list views, which is how selections and timer updates find the
        /// matching ClientPC.
        /// </summary>
        private Dictionary<String, ClientPC> allpcs;
        /// <summary>
        /// The station that the detail panel and the START/END actions work on. It is null when
        /// nothing is selected, and then the timer skips the panel refresh.
        /// </summary>
        private ClientPC curselPC;
        /// <summary>
        /// The database file sits next to the executable, not in the working directory.
        /// </summary>
        string dbPath = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + "\\ncdata.db";
        string dbPass = "DB_PASSWORD_PLACEHOLDER";
        /// <summary>
        /// Set only when InitDB completes. While it is false, UpdateDB does nothing, closing skips
        /// the confirmation, and Form1_Shown closes the window.
        /// </summary>
        private bool dbok = false;
        /// <summary>
        /// Built in InitDB from the file path and password. Each database access below opens a new
        /// LiteDatabase from it.
        /// </summary>
        public ConnectionString conn;
        /// <summary>
        /// InitDB replaces this fresh shift with a stored unfinished shift when one exists.
        /// </summary>
        private Shift currentShift;
        private Dictionary<String, Shift> allshifts;
        /// <summary>
        /// Counts timer ticks so that the slower work runs on every tenth one.
        /// </summary>
        long ticks = 0; //timer ticks

        public Form1()
        {
            // Must run first, because the steps below fill controls that it creates.
            InitializeComponent();
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.Opaque, false);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.Text = "NC Manager Server version " + Application.ProductVersion;
			
			
            appStart = DateTime.Now;
            // Created before InitDB so there is a shift to insert when the database holds no
            // unfinished one.
            currentShift = new Shift();
            // Settings load before CreatePCs because the count, prefix and price they set decide
            // how the stations are built.
            LoadSettings();
            //create the PCs and add them in the list
            CreatePCs();

            //create the connection
            InitDB();
        }


        /// <summary>
        /// Create the PCs and add them in the list
        /// </summary>
        private void CreatePCs()
        {
            allpcs = new Dictionary<string, ClientPC>();
            for (int i = 0; i < pccount; i++)
            {
                // Example: i = 0 gives token "01" and, with prefix "PC-", the name "PC-01". Zero
                // padding keeps string order equal to numeric order up to 99, which matters for
                // the ordered query in InitDB.
                var token = (i + 1).ToString().PadLeft(2, '0');
                var name = namesPrefix +
                token;

                // Name holds the token rather than the display name, so the list handlers can look
                // the station up in allpcs. Image 0 is the grey idle icon.
                var item = new ListViewItem(name)
                {
                    Name = token,
                    ImageIndex = 0
                };
                listView1.Items.Add(item);

                var pc = new ClientPC();
                pc.id = token;
                pc.name = name;
                // Each station copies the price when it is created, but the displayed sums pass
                // the form's priceperhour into GetSumString.
                pc.priceperhour = priceperhour;
                allpcs.Add(token, pc);
            }
        }


        /// <summary>
        /// Connect to database
        /// </summary>
        private void InitDB()
        {
            // Every LiteDatabase opened later reuses this connection, including its file password.
            conn = new ConnectionString(dbPath)
            {
                Password = dbPass
            };

            // Any exception here, such as a wrong password or an unreadable file, leaves dbok
            // false, and Form1_Shown then closes the app.
            try
            {
                using (var db = new LiteDatabase(conn))
                {
                    var shifts = db.GetCollection<Shift>("shifts");

                    shifts.EnsureIndex(x => x.id);
                    // FindOne returns the first unfinished shift, so its running total is resumed
                    // and shown in the label.
                    var s = shifts.FindOne(x => x.finished == false);
                    if (s != null)
                    {
                        this.currentShift = s;
                        this.tShiftTotal.Text = currentShift.total.ToString("0.00");
                    }
                    else
                    {
                        System.Console.WriteLine("Current shift not found");
                        // With no open shift stored, the constructor's new Shift becomes the open
                        // shift.
                        shifts.Insert(currentShift);
                    }
                    
                    
                    var stations = db.GetCollection<ClientPC>("stations");

                    //Index document using a document property
                    stations.EnsureIndex(x => x.id);

                    int activestations = 0;
                    
                    //read all stations from to db and refresh running timer
                    foreach (KeyValuePair<string, ClientPC> station in allpcs)
                    {
                        // Only start, end and state are copied from the stored record, so a
                        // station that was running when the app closed keeps counting from its
                        // original start. Name and price still come from the current settings.
                        var pc = stations.FindOne(x => x.id.Equals(station.Value.id));
                        if (pc != null) //station exists in db
                        {
                            station.Value.start = pc.start;
                            station.Value.end = pc.end ;
                            station.Value.state = pc.state;
                            // State 1 means running, and these stations rebuild the active
                            // stations list.
                            if (pc.state == 1)//is running, update list as active
                            {
                                AddToList2(pc);
                                activestations++;
                            }
                        }
                        else
                        {
                            // A station with no stored record, for example after the count was
                            // raised in settings, is stored as freshly created.
                            stations.Insert(station.Value);
                        }
                    }

                    System.Console.WriteLine("pccount:" + pccount.ToString());
                    
                    
                    //delete non used stations
                    int countdeleted = 0;
                    // Skips the first pccount documents in ascending order and returns the rest.
                    // With 20 stations configured and 25 stored, the last 5 are deleted.
                    var q = stations.Find(Query.All(Query.Ascending), pccount, int.MaxValue);
                    foreach (ClientPC item in q)
                    {
                        stations.Delete(item.id);
                        countdeleted++;
                    }
                    System.Console.WriteLine("Deleted:" + countdeleted.ToString()); 
                    labelStationsList.Text= "ACTIVE STATIONS LIST ("+activestations +")" ;


                    dbok = true;
                }
            }
            catch (Exception ) //error database access
            {
                dbok = false;
            }
           
        }

        /// <summary>
        /// Updates the database at specified collection
        /// </summary>
        /// <param name="col">Collection to update: stations,shifts, empty="" to update all</param>
        private void UpdateDB(string col="")
        {
            // Without a working database every save is skipped, so the in-memory state is the only
            // record.
            if (!dbok) return;
            try
            {
                using (var db = new LiteDatabase(conn))
                {
                    
                    // Shifts
                    if (col == "" || col == "shifts")
                    {
                        var shifts = db.GetCollection<Shift>("shifts");
                        shifts.EnsureIndex(x => x.id);
                        // The stored open shift is looked up only to choose between Update and
                        // Insert. Update writes currentShift under its own id.
                        var s = shifts.FindOne(x => x.finished == false);
                        if (s != null)
                        {
                            shifts.Update(this.currentShift);
                        }
                        else
                        {
                            // Reached when no unfinished shift is stored, for example right after
                            // bEndShift_Click has saved the previous shift as finished.
                            shifts.Insert(currentShift);
                        }
                    }
                    
                    //Stations
                    if (col == "" || col == "stations")
                    {
                        var stations = db.GetCollection<ClientPC>("stations");
                        stations.EnsureIndex(x => x.id);
                        // Every station is written on each call, so each timer save rewrites all
                        // pccount records.
                        foreach (KeyValuePair<string, ClientPC> station in allpcs)
                        {
                            var pc = stations.FindOne(x => x.id.Equals(station.Value.id));
                            if (pc != null) //station exists
                            {
                                stations.Update(station.Value);
                            }
                            else //station not exist
                            {
                                stations.Insert(station.Value);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Errors are only logged, and the next timer save runs again.
                Console.WriteLine("DB ERROR. Failed to update database");
            }
        }

        /// <summary>
        /// The designer sets no interval, so the Timer's default of 100 ms applies. The panel then
        /// updates ten times a second, and the icons and the stations save run about once a second.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            ticks++;
            if (ticks % 10 == 0)//every 10 ticks
            {
                UpdateListIcons();
                UpdateDB("stations");
            }

            UpdateCurSelTimer();
        }

        /// <summary>
        /// Refreshes only the detail panel. List rows are refreshed less often, by UpdateListIcons.
        /// </summary>
        private void UpdateCurSelTimer()
        {
            if (curselPC != null)
            {
                tTime.Text = curselPC.GetTimeString();
                tSum.Text = curselPC.GetSumString(priceperhour);
            }
        }

        /// <summary>
        /// Also fires on deselection, so OnItemSelect reads the current SelectedItems instead of
        /// e.Item.
        /// </summary>
        private void listView1_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            OnItemSelect();
        }

        private void OnItemSelect()
        {
            // An empty selection clears the panel and curselPC. Otherwise the item's Name, the
            // token set in CreatePCs, picks the station.
            if (listView1.SelectedItems.Count > 0) //item selected
            {
                string name = listView1.SelectedItems[0].Name;
                Console.WriteLine("Searching for pc name:" + name);
                if (allpcs.ContainsKey(name))
                {
                    Console.WriteLine("Pc found in dictionary");
                    SetCurPC(allpcs[name]);
                }
                else
                {
                    Console.WriteLine("Not found");
                }
            }
            else
            {
                Console.WriteLine("No item selected");
                ClearCurPC();
            }
        }

        /// <summary>
        /// Sets each tile's icon from its state (1 shows the running icon, any other state the grey
        /// one). It refreshes time and sum in the active-list row with the same key, reselects the
        /// current station if it is running, and recounts the active stations for the label.
        /// </summary>
        private void UpdateListIcons()
        {
            string selname = "";
            if (curselPC != null) selname = curselPC.id;
            int activestations = 0;
            //update icons
            for (int i = 0; i < listView1.Items.Count; i++)
            {
                var pcname = listView1.Items[i].Name;
                if (allpcs.ContainsKey(pcname))
                {
                    if (allpcs[pcname].state == 1)
                    {
                        listView1.Items[i].ImageIndex = 1;
                        activestations++;
                        // A running station may have no row in listView2, and then only its tile
                        // is updated.
                        var c = (listView2.Items.ContainsKey(pcname)) ? listView2.Items[pcname] : null;
                        if (c != null)
                        {
                            c.SubItems[1].Text = allpcs[pcname].GetTimeString();
                            c.SubItems[2].Text = allpcs[pcname].GetSumString(priceperhour);
                        }

                        if (selname != "" && pcname == selname) //update cur sel item
                        {
                            if (c != null) c.Selected = true;
                            listView1.Items[i].Selected = true;
                        }
                    }
                    else
                    {
                        listView1.Items[i].ImageIndex = 0;
                    }
                }
            }
            labelStationsList.Text = "ACTIVE STATIONS LIST (" + activestations  + ")";

        }
        /// <summary>
        /// Update grid selection
        /// </summary>
        /// <param name="pc"></param>
        private void SetCurPC(ClientPC pc)
        {
            // The switch maps state to buttons: 0 (idle) enables START, 1 (running) enables END,
            // and 2 enables neither. Any other value leaves the buttons as they were.
            curselPC = pc;

            tName.Text = pc.name;
            tTime.Text = pc.GetTimeString();
            tSum.Text = pc.GetSumString(priceperhour);

            //buttons 
            switch (pc.state)
            {
                case 0: //not used
                    bStart.Enabled = true;
                    bStop.Enabled = false;
                    break;
                case 1://working
                    bStart.Enabled = false;
                    bStop.Enabled = true;
                    break;
                case 2: //payment
                    bStart.Enabled = false;
                    bStop.Enabled = false;
                    break;
            }

            tName.Enabled = true;
            tTime.Enabled = true;
            tSum.Enabled = true;
        }

        private void ClearCurPC()
        {
            tName.Text = "SELECT PC";
            tTime.Text = "00:00:00";
            tSum.Text = (0).ToString("0.00");

            tName.Enabled = false;
            tTime.Enabled = false;
            tSum.Enabled = false;
            bStart.Enabled = false;
            bStop.Enabled = false;
            // Clearing curselPC stops the timer refresh and makes onStart and onEnd do nothing.
            curselPC = null;
        }

        private void bStart_Click(object sender, EventArgs e)
        {
            onStart();
        }


        private void onStart()
        {
            // Only an idle station can start. This also guards the double-click path, which does
            // not check bStart.Enabled.
            if (curselPC != null && curselPC.state == 0)
            {
                // The start time is saved to the stations collection just below, so a restart
                // resumes from it.
                curselPC.start = DateTime.Now;
                curselPC.state = 1;
                bStart.Enabled = false;
                bStop.Enabled = true;

                // Adds the active-list row before UpdateListIcons recounts the stations and
                // selects that row.
                AddToList2(curselPC);
                UpdateListIcons();
                UpdateDB("stations");
            }
        }

        private void AddToList2(ClientPC pc)
        {
            // The row's Name is the token so UpdateListIcons and onEnd can find it by key.
            // Subitems 1 to 3 match the Time, Sum and Started columns.
            var a = new ListViewItem(pc.name);
            a.Name = pc.id;
            a.SubItems.Add(pc.GetTimeString());
            a.SubItems.Add(pc.GetSumString(priceperhour));
            a.SubItems.Add(pc.GetStartString());

            listView2.Items.Add(a);
        }

        private void bStop_Click(object sender, EventArgs e)
        {
            onEnd();
            UpdateListIcons();
        }

        private void onEnd()
        {
            if (curselPC != null)
            {
                // The end time is set before the sum is read, and it stays set even if the dialog
                // is not confirmed.
                curselPC.end = DateTime.Now;
                var ss = curselPC.GetSumString(priceperhour);
                var endForm = new EndForm();
                float fp = 0.0f;
                // The displayed sum string is parsed back to a number. If it doesn't parse, fp
                // stays 0, and 0 is both shown and added to the shift.
                float.TryParse(ss, out fp);
                endForm.SetTotal(fp);
                endForm.Text = curselPC.name;
                // The dialog is modal, so the code below runs only after it closes, and boolOK
                // alone decides whether payment is taken.
                endForm.ShowDialog();

                if (endForm.boolOK)
                {
                    bStop.Enabled = false; //station not used
                    curselPC.state = 0;
                    bStart.Enabled = true;

                    //update current shift total sum
                    currentShift.total = currentShift.total + fp;
                    // The shift total grows by the same fp shown in EndForm (for example, 12.50 +
                    // 7.50 gives 20.00) and is saved at once.
                    tShiftTotal.Text = currentShift.total.ToString("0.00");
                    UpdateDB("shifts");

                    // Removes the station from the active list by its token key.
                    var a = (listView2.Items.ContainsKey(curselPC.id)) ? listView2.Items[curselPC.id] : null;
                    if (a != null)
                    {
                        Console.WriteLine("item found "+curselPC.name);
                        listView2.Items.Remove(a);
                    }
                    else Console.WriteLine("item not found " + curselPC.name);
                }
                else
                {
                    curselPC.state = 1;//not finished restore running state
                }
                // Saved on both outcomes, so the new end time and state reach the database.
                UpdateDB("stations"); 
            }
        }

        private void picSettings_Click(object sender, EventArgs e)
        {
            // When a password is set, the settings open only if Login returns the same text.
            if (password != "")
            {
                Login login = new Login();
                login.ShowDialog();
                if(login.password != password)
                {
                    return;
                }
            }

            Settings dlg = new Settings();
            // The dialog's text boxes are reached by control name, so these names must match the
            // controls in Settings.
            dlg.Controls["textComputers"].Text = pccount.ToString();
            dlg.Controls["textPrefix"].Text = namesPrefix;
            dlg.Controls["textPrice"].Text = priceperhour.ToString("0.00");
            dlg.Controls["textPassword"].Text = password;
            dlg.ShowDialog();
            // Only price and password take effect at once. Count and prefix reach the app through
            // LoadSettings at the next start.
            if (dlg.save)
            {
                Dictionary<string, string> set = new Dictionary<string, string>();
                set.Add("computers", dlg.Controls["textComputers"].Text);
                set.Add("prefix", dlg.Controls["textPrefix"].Text);
                set.Add("price", dlg.Controls["textPrice"].Text);
                // The password is stored through Crypt.Encrypt and read back through Crypt.Decrypt
                // in LoadSettings. The other values stay plain strings.
                set.Add("password", Crypt.Encrypt( dlg.Controls["textPassword"].Text));
                string json = "";

                // Any parse error returns before SaveSettings, so a bad count or price is never
                // written and the in-memory values stay unchanged.
                try
                {
                    json = JsonConvert.SerializeObject(set);
                    // Parsed only to refuse a count that LoadSettings could not read.
                    Int32.Parse(dlg.Controls["textComputers"].Text);
                    // Parsed with the current culture, the same way LoadSettings reads it.
                    priceperhour = float.Parse(dlg.Controls["textPrice"].Text);
                    password = dlg.Controls["textPassword"].Text;
                }
                catch(Exception )
                {
                    MessageBox.Show("Error serializing settings data");
                    return;
                }
                if (!SaveSettings(json))
                {
                    MessageBox.Show("Error saving settings");
                }
            }
        }

        private bool SaveSettings(string set)
        {
            // Same path that LoadSettings reads.
            string settings_filename = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + "\\settings.txt";
            try
            {
                // Replaces the whole file with a JSON object of four string values.
                File.WriteAllText(settings_filename, set);
            }
            catch (Exception exc)
            {
                Console.WriteLine("Error saving settings:" + exc.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns false and keeps the field defaults only when the file is missing, unreadable or
        /// not valid JSON. The values are parsed outside the try, so errors there are not caught
        /// here.
        /// </summary>
        private bool LoadSettings()
        {
            string settings_filename = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + "\\settings.txt";
            string json = "";
            Dictionary<string,string> set = new Dictionary<string, string>();
            try
            {
                json = File.ReadAllText(settings_filename);
                set = JsonConvert.DeserializeObject<Dictionary<string, string>>(json);
            }
            catch(Exception exc)
            {
                Console.WriteLine("Can't read settings file " + exc.Message);
                return false;
            }

            pccount = Int32.Parse(set["computers"]);
            namesPrefix = set["prefix"];
            priceperhour = float.Parse(set["price"]);
            password = Crypt.Decrypt(set["password"]);
            return true;
        }

        /// <summary>
        /// Asks for confirmation only while the database works. When InitDB failed, the Close in
        /// Form1_Shown goes through without a prompt.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (dbok) //db connection is ok
            {
                DialogResult dialogResult = MessageBox.Show("Are you sure?", "Exit application", MessageBoxButtons.YesNo);
                if (dialogResult == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
        }

        private void listView1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Escape ends and Enter starts the selected station, each only when the matching
            // button is enabled.
            if (e.KeyChar == (char)Keys.Escape && bStop.Enabled)
            {
                onEnd();
            }
            if (e.KeyChar == (char)Keys.Enter && bStart.Enabled)
            {
                onStart();
            }
        }   

        private void pictureLogo_Click(object sender, EventArgs e)
        {
            var ab = new AboutBox1();
            ab.ShowDialog();
        }

        private void listView2_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            OnListItemSelect();
        }

        private void OnListItemSelect()
        {
            if (listView2.SelectedItems.Count > 0) //item selected
            {
                string name = listView2.SelectedItems[0].Name;
                Console.WriteLine("Searching for pc name:" + name);
                if (allpcs.ContainsKey(name))
                {
                    Console.WriteLine("Pc found in dictionary");
                    SetCurPC(allpcs[name]);
                }
                else
                {
                    Console.WriteLine("Not found");
                }
            }
            else
            {
                Console.WriteLine("No item selected");
                ClearCurPC();
            }
        }
        /// <summary>
        /// Only Escape is handled here, since every station in the active list is already running.
        /// </summary>
        private void listView2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape && bStop.Enabled)
            {
                onEnd();
            }
        }

        /// <summary>
        /// Relies on onStart's own state check, not on bStart.Enabled.
        /// </summary>
        private void listView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            onStart();
        }

        private void bEndShift_Click(object sender, EventArgs e)
        {
            // The dialog's fields are set and read by control name, and the shift closes only when
            // s.end is set.
            ShiftEnd s = new ShiftEnd();
            s.Controls["tTotal"].Text = currentShift.total.ToString("0.00");
            s.Controls["tStart"].Text = currentShift.start.ToString("dd/MM/yy HH:mm:ss");
            s.ShowDialog();
            if (s.end)
            {
                currentShift.user = s.Controls["tName"].Text;
                currentShift.finished = true;
                // First save: FindOne still finds the stored open shift, so this updates it with
                // finished set to true and the user's name.
                UpdateDB("shifts");
                // Reset prepares the next shift in place, and the label then shows its total.
                currentShift.Reset();

                tShiftTotal.Text = currentShift.total.ToString("0.00");
                // Second save: no unfinished shift is stored any more, so currentShift is inserted
                // as the new open shift.
                UpdateDB("shifts");
            }
        }

        private void bShiftsHistory_Click(object sender, EventArgs e)
        {
            if (password != "")
            {
                Login login = new Login();
                login.ShowDialog();
                if (login.password != password)
                {
                    return;
                }
            }

            // The dialog gets this Form1 instance, and LoadShifts runs before it opens.
            AllShifts shiftsform = new AllShifts(this);
            shiftsform.LoadShifts();
            shiftsform.ShowDialog();
        }

        private void Form1_Shown(object sender, EventArgs e)
        {
            // dbok from InitDB is checked once the window is shown. On failure a message is shown
            // and the form closes, skipping the exit prompt.
            if (!dbok)
            {
                MessageBox.Show("Application will exit.", "Database Error");
                Close();
            }
        }
    }
}
