/*
 * Runs the whole game in one window. The Start handler loads pairs of JPEG photos onto the canvas,
 * and DrawFrames then adds one cover rectangle per photo. The canvas holds n² images at indices 0
 * to n²−1, followed by n² covers at n² to 2n²−1. Both sets are ordered i*size+j by column and row,
 * so a card's image and its cover are always n² apart, and every click handler relies on that
 * layout. OnImageClick keeps the first turned card in click and last, then reveals a second card,
 * plays a good or bad sound, waits and covers both again.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Shapes;
using System.Media;
using System.Threading;
using System.Timers;
using Microsoft.Win32;

namespace MemoryGame
{
    /// <summary>
    /// Interaction logic for Window1.xaml
    /// </summary>
    public partial class Window1 : Window
    {
        /// <summary>
        /// 0 while no card of the current turn is face up, 1 after the first card has been
        /// revealed.
        /// </summary>
        private int click = 0;
        /// <summary>
        /// Grid cell of the first revealed card: X is the column and Y the row, parsed from its
        /// cover's tag.
        /// </summary>
        private Point last = new Point();
        /// <summary>
        /// With locSave, the canvas index of an image that hideImage turns face down again.
        /// </summary>
        private int oldSave = 0;
        private int locSave = 0;
        
        private Random rnd = new Random();
        /// <summary>
        /// True while a click is being handled; OnImageClick returns at once for any click that
        /// arrives while it is set.
        /// </summary>
        private bool working = false;
        /// <summary>
        /// Folder the photos are read from; the constructor points it at a pics folder and
        /// button1_Click replaces it.
        /// </summary>
        private string dir_path = "";

        public Window1()
        {            
            InitializeComponent();
            //search for folder on local machine
            string debug = "Debug";
            string local_path = AppDomain.CurrentDomain.BaseDirectory;
            // Inside a Debug build folder, the trailing \bin\debug\ (11 characters) is cut off so
            // the project's pics folder is used; e.g. C:\Game\MemoryGame\bin\Debug\ becomes
            // C:\Game\MemoryGame\pics\.
            if (local_path.Contains(debug))
            {
                 dir_path = local_path.Remove(local_path.Length - (@"\bin\debug\").Length) + @"\pics\";
            }
            else
            {
                dir_path = local_path + @"\pics\";
            }
        }
        /// <summary>
        /// Random colour for preview and cover rectangles; each channel, alpha included, is drawn
        /// from 0 to 254 because the upper bound of Next is exclusive.
        /// </summary>
        private SolidColorBrush RandomBrush()
        {
            Color color = Color.FromArgb((Byte)rnd.Next(255), (Byte)rnd.Next(255), (Byte)rnd.Next(255), (Byte)rnd.Next(255));
            return new SolidColorBrush()
                {
                    Color = color,
                    Opacity = 100
                };
        }
        /// <summary>
        /// Diagonal four-colour gradient given to the covers of matched pairs so they differ from
        /// the random colours of unmatched covers.
        /// </summary>
        private LinearGradientBrush getBrush()
        {
            return new LinearGradientBrush()
            {
                StartPoint = new Point(0, 0),
                EndPoint = new Point(1, 1),
                GradientStops =
                {
                    new GradientStop(Colors.Yellow, 0.0),
                    new GradientStop(Colors.Red, 0.25),
                    new GradientStop(Colors.Blue, 0.75),
                    new GradientStop(Colors.LimeGreen, 1.0)
                }
            };
        }

        /// <summary>
        /// Appends a size×size grid of rectangles in the same i*size+j order and positions as the
        /// images, so when images were added first, the cover of image k sits at index k+n². With
        /// start false the grid is only an inert preview; with true each rectangle gets the click
        /// handler. The tag stores the cell as column:row for OnImageClick to parse.
        /// </summary>
        private void DrawFrames(bool start)
        {
            // The slider's ValueChanged can fire while the XAML is still loading, before the
            // canvas field has been assigned.
            if (cards == null)
                return;

            int height = (int)this.cards.Height;
            int width = (int)this.cards.Width;
            for (int i = 0; i < slider1.Value; i++)
            {
                for (int j = 0; j < slider1.Value; j++)
                {
                    Rectangle rec = new Rectangle();
                    // Each cell is the canvas size divided by the grid size, minus 2 pixels of
                    // gap; with a 500-pixel canvas and size 4, cells are 123 wide and start 125
                    // apart.
                    rec.Height = height / slider1.Value - 2;
                    rec.Width = width / slider1.Value - 2;
                    rec.Fill = RandomBrush();
                    rec.Stroke = RandomBrush();
                    if (start)
                        rec.AddHandler(MouseDownEvent, new RoutedEventHandler(OnImageClick));
                    rec.Tag = i.ToString() + ":" + j.ToString();
                    Canvas.SetTop(rec, (rec.Height + 2) * j);
                    Canvas.SetLeft(rec, (rec.Width + 2) * i);
                    cards.Children.Add(rec);
                }
            }

        }


        /// <summary>
        /// Folder picker built from a file dialog: the placeholder file name and CheckFileExists
        /// off let the user confirm without picking a file, and the directory part of the returned
        /// name is the open folder.
        /// </summary>
        private void button1_Click(object sender, RoutedEventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
            dialog.Title = "Please choose a folder";
            dialog.CheckFileExists = false;
            dialog.FileName = "[Get Folder…]"; 
            dialog.Filter = "Folders|no.files";
            if((bool)dialog.ShowDialog())
            {
                dir_path = System.IO.Path.GetDirectoryName(dialog.FileName);
                if (dir_path == null || dir_path.Length == 0)
                    MessageBox.Show("Please select location of photos");
            }
            
        }
        /// <summary>
        /// Returns a random file from sounds\good, with the folder resolved against the build
        /// folder the same way as pics; the folder must hold at least one file.
        /// </summary>
        private string getRandomSoundGood()
        {
            string debug = "Debug";
            string path_s = "";
            string local_path_s = AppDomain.CurrentDomain.BaseDirectory;
            if (local_path_s.Contains(debug))
            {
                path_s = local_path_s.Remove(local_path_s.Length - (@"\bin\debug\").Length) + @"\sounds\good\";
            }
            else
            {
                path_s = local_path_s + @"\sounds\good\";
            }
            string[] files = Directory.GetFiles(path_s);
            return files[rnd.Next(files.Count())];
        }
        /// <summary>
        /// Same as getRandomSoundGood, but for sounds\bad, which is played after a mismatch.
        /// </summary>
        private string getRandomSoundBad()
        {
            string debug = "Debug";
            string path_s = "";
            string local_path_s = AppDomain.CurrentDomain.BaseDirectory;
            if (local_path_s.Contains(debug))
            {
                path_s = local_path_s.Remove(local_path_s.Length - (@"\bin\debug\").Length) + @"\sounds\bad\";
            }
            else
            {
                path_s = local_path_s + @"\sounds\bad\";
            }

            string[] files = Directory.GetFiles(path_s);
            return files[rnd.Next(files.Count())];
        }
        /// <summary>
        /// Turns the cards at oldSave and locSave face down by hiding their images and showing the
        /// covers n² positions later.
        /// </summary>
        private void hideImage(object sender, ElapsedEventArgs e)
        {
            cards.Children[oldSave].Opacity = 0;
            cards.Children[locSave].Opacity = 0;
            cards.Children[oldSave + (int)Math.Pow(slider1.Value, 2)].Opacity = 100;
            cards.Children[locSave + (int)Math.Pow(slider1.Value, 2)].Opacity = 100;
        }
        /// <summary>
        /// The first click of a turn records the cell and reveals its image. The second click
        /// reveals another cell, compares the two and plays a sound, keeps both visible for about
        /// three seconds, then covers them again. A matched pair also gets the gradient fill and
        /// loses the click handler.
        /// </summary>
        private void OnImageClick(object sender, RoutedEventArgs e)
        {
            if (working)
                return;
            working = true;
            SystemSounds.Beep.Play();
            Rectangle rec = sender as Rectangle;
            String coor = rec.Tag as String;

            if (click == 0)
            {
                click = 1;
                last.X = int.Parse(coor.Split(':')[0]);
                last.Y = int.Parse(coor.Split(':')[1]);
                // The tag i:j maps to image index i*size+j; e.g. with size 4, tag 2:3 gives image
                // 11 and cover 27 (11+16).
                int index = (int)last.X * (int)slider1.Value + (int)last.Y;
                cards.Children[index].Opacity = 100;
                cards.Children[index + (int)Math.Pow(slider1.Value,2)].Opacity=0;
            }
            else if (click == 1)
            {
                click = 0;
                int new_x = int.Parse(coor.Split(':')[0]);
                int new_y = int.Parse(coor.Split(':')[1]);
                int new_i = new_x * (int)slider1.Value + new_y;
                int old_i = (int)last.X * (int)slider1.Value + (int)last.Y;
                // Clicking the same card again is not a second pick: click goes back to 1 and the
                // turn keeps waiting for another card.
                if (new_i == old_i)
                {
                    click = 1;
                    working = false;
                    return;
                }
                cards.Children[new_i].Opacity = 100;
                cards.Children[new_i+ (int)Math.Pow(slider1.Value, 2)].Opacity = 0;
                SoundPlayer sound = new SoundPlayer();
                
                Image old_image = cards.Children[old_i] as Image;
                Image new_image = cards.Children[new_i] as Image;
                // Tags are compared as objects, that is by reference; both images of a pair share
                // one string instance taken from files, so only a true pair matches.
                if (old_image.Tag == new_image.Tag)
                {
                    sound.SoundLocation = getRandomSoundGood();
                    sound.Load();
                    sound.Play();
                    // Thread.Sleep blocks the UI thread, so each pause is followed by Refresh to
                    // draw the revealed card; 30 × 100 ms keeps both cards shown for about three
                    // seconds while the sound plays.
                    for (int i = 0; i < 30; i++)
                    {
                        Thread.Sleep(100);
                        this.cards.Refresh();
                    }
                    cards.Children[old_i].Opacity = 0;
                    cards.Children[new_i].Opacity = 0;
                    cards.Children[old_i + (int)Math.Pow(slider1.Value, 2)].Opacity = 100;
                    cards.Children[new_i + (int)Math.Pow(slider1.Value, 2)].Opacity = 100;
                    Rectangle old_rec = cards.Children[old_i + (int)Math.Pow(slider1.Value, 2)] as Rectangle;
                    Rectangle rec2 = cards.Children[new_i + (int)Math.Pow(slider1.Value, 2)] as Rectangle;
                    old_rec.Fill = getBrush();
                    rec2.Fill = getBrush();
                    // A new delegate for the same method and target equals the one added in
                    // DrawFrames, so RemoveHandler detaches it and the matched covers ignore later
                    // clicks.
                    old_rec.RemoveHandler(MouseDownEvent, new RoutedEventHandler(OnImageClick));
                    rec2.RemoveHandler(MouseDownEvent, new RoutedEventHandler(OnImageClick));
                }
                else
                {
                    sound.SoundLocation = getRandomSoundBad();
                    sound.Load();
                    sound.Play();
                    for (int i = 0; i < 30; i++)
                    {
                        Thread.Sleep(100);
                        this.cards.Refresh();
                    }
                    cards.Children[old_i].Opacity = 0;
                    cards.Children[new_i].Opacity = 0;
                    cards.Children[old_i + (int)Math.Pow(slider1.Value, 2)].Opacity = 100;
                    cards.Children[new_i + (int)Math.Pow(slider1.Value, 2)].Opacity = 100;
                }
            }
            working = false;
        }

        /// <summary>
        /// Clears the canvas, builds n² shuffled images from n²/2 JPEGs, covers them and hides the
        /// images. The slider snaps to 2, 4, 6 or 8, so n² is always even; e.g. size 4 needs 8
        /// photos.
        /// </summary>
        private void button2_Click(object sender, RoutedEventArgs e)
        {
            cards.Children.Clear();
            click = 0;
            Mouse.SetCursor(System.Windows.Input.Cursors.Wait);
            int size = (int)this.slider1.Value;
            int halfsize = (int)Math.Pow(slider1.Value, 2)/2;
            if (dir_path == String.Empty)
            {
                MessageBox.Show("Please choose folder with photos first");
                return;
            }
            //check if folder has enough photos (at least halfsize)
            string[] imgs = new string[halfsize * 2];
            string[] files = new string[halfsize];
            try
            {
                // Only the first halfsize JPEGs, in the order Directory.GetFiles returns them, are
                // used.
                files=Directory.GetFiles(dir_path,"*.jpg");
            }
            catch (Exception)
            {
                MessageBox.Show("Could not find images in folder");
                return;
            }
            if (!Directory.Exists(dir_path))
            {
                MessageBox.Show("Directory does not exist:" + dir_path);
                return;
            }
            else
            {
                if (files.Count() < halfsize)
                {
                    MessageBox.Show("Not enough files in folder:" + files.Count().ToString() + ", please select folder with:" + halfsize.ToString() + " photos");
                    return;
                }
                else
                {
                    // Each chosen photo goes into slots 2i and 2i+1 as the same string reference,
                    // which is what the match test in OnImageClick compares.
                    for (int i = 0; i < halfsize; i++)
                    {
                        imgs[i*2] = files[i];
                        imgs[i*2 + 1] = files[i];
                        
                    }
                    //randomize
                    for (int i = 0; i < (imgs.Count()); i++)
                    {
                        // Swaps each slot with a randomly chosen one to scatter the pairs over the
                        // grid.
                        int rnd_int = rnd.Next(imgs.Count());
                        string temp = imgs[i];
                        imgs[i] = imgs[rnd_int];
                        imgs[rnd_int] = temp;
                    }
                    progressBar1.Maximum = size * size-1;
                    progressBar1.Value = 0;
                    for (int i = 0; i <size; i++)
                    {
                        for (int j = 0; j < size; j++)
                        {
                            Image image = new Image();
                            // Image i*size+j is placed at column i and row j, matching the cover
                            // tags that DrawFrames writes.
                            image.Source = new BitmapImage(new Uri(imgs[i * size + j]));
                            image.Height = ((int)this.cards.Height / slider1.Value) - 2;
                            image.Width = ((int)this.cards.Width / slider1.Value) - 2;
                            Canvas.SetTop(image, (image.Height + 2) * j);
                            Canvas.SetLeft(image, (image.Width + 2) * i);
                            image.Tag = imgs[i * size + j];
                            cards.Children.Add(image);
                            progressBar1.Value = i * size + j;
                            // Short sleeps with Refresh let the window redraw during this blocking
                            // loop, about 40 ms per card.
                            for (int k = 0; k < 4; k++)
                            {
                                Thread.Sleep(10);
                                this.progressBar1.Refresh();
                            }
                        }
                    }
                }
                // Covers must be added after the images, because later canvas children draw on top
                // and the click handlers depend on the n² index offset.
                DrawFrames(true);
                // The first half of the children are the images; hiding them leaves only the
                // covers visible.
                for (int i = 0; i < cards.Children.Count / 2; i++)
                {
                    cards.Children[i].Opacity = 0;
                }
            }
            Mouse.SetCursor(System.Windows.Input.Cursors.Arrow);

        }

        /// <summary>
        /// Changing the size discards any game in progress and shows a preview grid without click
        /// handlers.
        /// </summary>
        private void slider1_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            if (cards != null)
                cards.Children.Clear();
            click = 0;
            DrawFrames(false);
        }

      
    }
}
