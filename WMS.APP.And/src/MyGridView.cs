/*
 * A GridView that draws light-grey cell borders on top of its children after they are drawn. It
 * works out the column count from the grid width and the first child's width, and then draws each
 * cell's edges according to its position in the grid. Nothing is drawn when the grid has no
 * children.
 */
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace WMS.APP.And
{
    internal class MyGridView : GridView
    {
       

        public MyGridView(Context context) : base(context)
        {

        }

        public MyGridView(Context context, IAttributeSet attrs) : base(context, attrs)
        {

        }

        public MyGridView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {

        }

        protected override void DispatchDraw(Canvas canvas)
        {
            // Children are drawn first so the lines end up on top of the cells.
            base.DispatchDraw(canvas);

            View localView = GetChildAt(0);
            if (localView != null)

            {

                // Integer division gives the column count, e.g. width 900 with 300-wide cells
                // gives 3.
                int numColumns = Width / localView.Width;

                int childCount = this.ChildCount;
                // A 2-pixel stroke in the LightGrey colour resource is used for every line.
                Paint paint = new Paint();
                paint.SetStyle(Paint.Style.Stroke);
                paint.Color = this.Resources.GetColor(Resource.Color.LightGrey);
                paint.StrokeWidth = 2;

                for (int i = 0; i < childCount; i++)

                {

                    View cellView = this.GetChildAt(i);

                    // Draws a top edge above each of the first three children only.
                    if (i < 3)
                    {
                        canvas.DrawLine(cellView.Left, cellView.Top, cellView.Right, cellView.Top, paint);
                    }
                    // Cells in the first column get a left edge, e.g. children 0, 3 and 6 with
                    // three columns.
                    if (i % numColumns == 0)

                    {
                        canvas.DrawLine(cellView.Left, cellView.Top, cellView.Left, cellView.Bottom, paint);
                    }

                    // The last cell of each full row draws both its bottom and right edges.
                    if ((i + 1) % numColumns == 0)
                    {
                        // 画下边的线和右边的线
                        canvas.DrawLine(cellView.Left, cellView.Bottom, cellView.Right, cellView.Bottom, paint);
                        canvas.DrawLine(cellView.Right, cellView.Top, cellView.Right,
                                        cellView.Bottom, paint);
                    }

                    else if (i + 1 > (childCount - (childCount % numColumns)))
                    {

                        // Cells in an incomplete last row: with 7 children and 3 columns, 7 - 7 %
                        // 3 = 6, so only child 6 takes this branch.
                        canvas.DrawLine(cellView.Right, cellView.Top, cellView.Right, cellView.Bottom, paint);
                        canvas.DrawLine(cellView.Left, cellView.Bottom, cellView.Right, cellView.Bottom, paint);

                    }
                    else
                    {
                        // Every other cell draws its right and bottom edges; the left and top come
                        // from its neighbours or the checks above.
                        canvas.DrawLine(cellView.Right, cellView.Top, cellView.Right, cellView.Bottom, paint);
                        canvas.DrawLine(cellView.Left, cellView.Bottom, cellView.Right, cellView.Bottom, paint);
                    }
                }
            }
        }
    }
}
