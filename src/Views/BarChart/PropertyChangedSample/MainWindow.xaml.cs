/*
 * Draws scatter-line series on a chart from counts typed into text boxes, then changes the data on
 * a timer. A button click starts loadWorker, and LoadFirstTime builds the series and starts the
 * timer. Each Elapsed tick starts pollingWorker, which runs RefreshGraphOnPolling. Both workers
 * only marshal their method onto the UI thread through the Dispatcher, so all chart access happens
 * there.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.ComponentModel;
using System.Threading;
using System.Timers;
using Infragistics.Controls.Charts;

namespace PropertyChangedSample
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        System.Timers.Timer myTimer;
        BackgroundWorker pollingWorker = new BackgroundWorker();
        BackgroundWorker loadWorker = new BackgroundWorker();

        public MainWindow()
        {
            InitializeComponent();
            myTimer = new System.Timers.Timer();
            myTimer.Elapsed += new ElapsedEventHandler(myTimer_Elapsed);
            // The interval is in milliseconds, and LoadFirstTime replaces this 5000 with the text
            // box value before it starts the timer.
            myTimer.Interval = 5000;
           
            pollingWorker.DoWork += new DoWorkEventHandler(pollingWorker_DoWork);
            loadWorker.DoWork += new DoWorkEventHandler(loadWorker_DoWork);
        }

        void loadWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Invoke blocks this worker until LoadFirstTime returns, so the worker stays busy and
            // a repeat click meanwhile is ignored.
            this.Dispatcher.Invoke(new Action(() => this.LoadFirstTime()));    
        }

        void pollingWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            this.Dispatcher.Invoke(new Action(() => this.RefreshGraphOnPolling())); 
        }

        private void myTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Elapsed runs on a thread-pool thread, and RunWorkerAsync throws on a busy worker, so
            // a tick is skipped while the previous refresh is still running.
            if (!pollingWorker.IsBusy)
            {
                pollingWorker.RunWorkerAsync();
            }
            myTimer.Start();
        }
       
     
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            if (!loadWorker.IsBusy)
            {
                loadWorker.RunWorkerAsync();
            }
        }

        private void LoadFirstTime()
        {
            try
            {
                // Clearing first makes another click replace the series instead of adding to them.
                this.wpfDataChart1.Series.Clear();

                int noOfLines = Convert.ToInt32(txtNoOfSeries.Text);

                for (int k = 0; k < noOfLines; k++)
                {
                    ScatterLineSeries sls = new ScatterLineSeries();
                    sls.XAxis = XAxis;
                    sls.YAxis = YAxis;
                    sls.Legend = xmLegend;
                    sls.MarkerType = MarkerType.Triangle;
                    sls.XMemberPath = "Xvalue";
                    sls.YMemberPath = "Yvalue";
                    List<ChartLineData> DataList = new List<ChartLineData>();

                    int noOfPoints = Convert.ToInt32(txtNoOfPoints.Text);
                    // Series k gets points only from index k upward, all at X equal to k: with k =
                    // 1 and 3 points it holds (1, 6) and (1, 7).
                    for (int l = k; l < noOfPoints; l++)
                    {

                        DataList.Add(new ChartLineData() { Xvalue = k, Yvalue = l + 5 });
                    }

                    sls.ItemsSource = DataList;
                    this.wpfDataChart1.Series.Add(sls);
                }
                myTimer.Interval = Convert.ToInt32(txtPollingDuration.Text);
                myTimer.Start();
            }
            catch (Exception ex)
            {
            }
        }



        private void RefreshGraphOnPolling()
        {
            // Raising the last point's Yvalue by 5 fires PropertyChanged with "Yvalue", the same
            // name the series uses as YMemberPath.
            foreach (Series s in this.wpfDataChart1.Series)
            {
                ((List<ChartLineData>)s.ItemsSource)[((List<ChartLineData>)s.ItemsSource).Count - 1].Yvalue += 5;
            }
        }
    }
}
