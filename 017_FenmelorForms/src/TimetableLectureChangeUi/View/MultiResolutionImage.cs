/*
 * Holds one icon at several pixel sizes and returns the one that fits a requested height, plus a
 * static catalogue of such icon sets used by the cell renderers. Images are re-sorted by height in
 * the list constructor and in every AddImage call, which lets Get pick the last image not taller
 * than the request. Scaled produces the intermediate sizes from single resource bitmaps. The
 * spinner frames are collected in Locked, which the status indicator steps through by frame index.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Resources;

namespace Fenmelor.Forms.TimetableLectureChangeUi.View
{
    class MultiResolutionImage
    {
        /// <summary>
        /// Kept in ascending order of height. The list passed to the constructor is stored and
        /// sorted in place, not copied.
        /// </summary>
        private readonly List<Image> Images;

        public MultiResolutionImage(List<Image> images)
        {
            Images = images;
            Sort();
        }

        /// <summary>
        /// Starts empty, and Get throws from First until AddImage has been called at least once.
        /// </summary>
        public MultiResolutionImage()
        {
            Images = new List<Image>();
        }

        public void AddImage(Image image)
        {
            Images.Add(image);
            Sort();
        }

        /// <summary>
        /// Picks the tallest image with Height &lt;= height and falls back to the smallest when
        /// none fits. With heights 12, 18, 24 and 32, Get(20) returns 18, Get(40) returns 32 and
        /// Get(10) returns 12.
        /// </summary>
        public Image Get(int height)
        {
            return Images.LastOrDefault(img => img.Height <= height) ?? Images.First();
        }

        private void Sort()
        {
            Images.Sort((a, b) => a.Height.CompareTo(b.Height));
        }
    }

    class MultiResolutionImages
    {
        /// <summary>
        /// Returns a new bitmap exactly width by height, stretching the source without keeping its
        /// aspect ratio.
        /// </summary>
        public static Image Scaled(Image image, int width, int height)
        {
            var destRect = new Rectangle(0, 0, width, height);
            var destImage = new Bitmap(width, height);

            destImage.SetResolution(image.HorizontalResolution, image.VerticalResolution);

            using (var graphics = Graphics.FromImage(destImage))
            {
                // SourceCopy writes the sampled pixels, alpha included, without blending them over
                // the blank bitmap.
                graphics.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceCopy;
                graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

                using (var wrapMode = new System.Drawing.Imaging.ImageAttributes())
                {
                    // Mirroring the source beyond its edges gives the bicubic filter real pixels
                    // to sample at the borders, which avoids a faint fringe around the scaled
                    // image.
                    wrapMode.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                    graphics.DrawImage(image, destRect, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, wrapMode);
                }
            }

            return destImage;
        }

        /// <summary>
        /// This set has four resource sizes, so no scaling is needed.
        /// </summary>
        public static MultiResolutionImage TriangleAlert = new MultiResolutionImage(new List<Image>
        {
            ValbeRaResource.TriangleAlert_12,
            ValbeRaResource.TriangleAlert_18,
            ValbeRaResource.TriangleAlert_24,
            ValbeRaResource.TriangleAlert_32
        });
        
        /// <summary>
        /// One resource bitmap is resampled to five square sizes from 16 to 64 pixels; Ignored,
        /// Applied and Applyable follow the same pattern.
        /// </summary>
        public static MultiResolutionImage Error = new MultiResolutionImage(new List<Image>
        {
            Scaled(ValbeRaResource.error, 16, 16),
            Scaled(ValbeRaResource.error, 24, 24),
            Scaled(ValbeRaResource.error, 32, 32),
            Scaled(ValbeRaResource.error, 48, 48),
            Scaled(ValbeRaResource.error, 64, 64)
        });
        
        public static MultiResolutionImage Ignored = new MultiResolutionImage(new List<Image>
        {
            Scaled(ValbeRaResource.ignored, 16, 16),
            Scaled(ValbeRaResource.ignored, 24, 24),
            Scaled(ValbeRaResource.ignored, 32, 32),
            Scaled(ValbeRaResource.ignored, 48, 48),
            Scaled(ValbeRaResource.ignored, 64, 64)
        });
        
        public static MultiResolutionImage Applied = new MultiResolutionImage(new List<Image>
        {
            Scaled(ValbeRaResource.applied, 16, 16),
            Scaled(ValbeRaResource.applied, 24, 24),
            Scaled(ValbeRaResource.applied, 32, 32),
            Scaled(ValbeRaResource.applied, 48, 48),
            Scaled(ValbeRaResource.applied, 64, 64)
        });
        
        public static MultiResolutionImage Applyable = new MultiResolutionImage(new List<Image>
        {
            Scaled(ValbeRaResource.applyable, 16, 16),
            Scaled(ValbeRaResource.applyable, 24, 24),
            Scaled(ValbeRaResource.applyable, 32, 32),
            Scaled(ValbeRaResource.applyable, 48, 48),
            Scaled(ValbeRaResource.applyable, 64, 64)
        });
        
        /// <summary>
        /// Each spinner frame holds a single image, so Get returns that image for every requested
        /// height.
        /// </summary>
        public static MultiResolutionImage Spinner1 = new MultiResolutionImage(new List<Image>
        {
            ValbeRaResource.Spinner16x16_1,
        });
        
        public static MultiResolutionImage Spinner2 = new MultiResolutionImage(new List<Image>
        {
            ValbeRaResource.Spinner16x16_2
        });
        
        public static MultiResolutionImage Spinner3 = new MultiResolutionImage(new List<Image>
        {
            ValbeRaResource.Spinner16x16_3,
        });
        
        public static MultiResolutionImage Spinner4 = new MultiResolutionImage(new List<Image>
        {
            ValbeRaResource.Spinner16x16_4,
        });
        
        public static MultiResolutionImage Spinner5 = new MultiResolutionImage(new List<Image>
        {
            ValbeRaResource.Spinner16x16_5,
        });
        
        public static MultiResolutionImage Spinner6 = new MultiResolutionImage(new List<Image>
        {
            ValbeRaResource.Spinner16x16_6,
        });
        
        public static MultiResolutionImage Spinner7 = new MultiResolutionImage(new List<Image>
        {
            ValbeRaResource.Spinner16x16_7,
        });
         
        public static MultiResolutionImage Spinner8 = new MultiResolutionImage(new List<Image>
        {
            ValbeRaResource.Spinner16x16_8,
        });
        
        /// <summary>
        /// Static field initialisers run in declaration order, so this list must stay below
        /// Spinner1 to Spinner8; if it were moved above them it would hold nulls. The list order is
        /// the animation order used by the frame modulo.
        /// </summary>
        public static List<MultiResolutionImage> Locked = new List<MultiResolutionImage>
        {
            Spinner1,
            Spinner2,
            Spinner3,
            Spinner4,
            Spinner5,
            Spinner6,
            Spinner7,
            Spinner8
        };

        /// <summary>
        /// These are single-image sets, returned unchanged for any height; unlike the fields above,
        /// they are readonly.
        /// </summary>
        public static readonly MultiResolutionImage WebUntisActivity = new MultiResolutionImage(new List<Image>
        {
            ValbeRaResource.WebUntisActivity
        });

        public static readonly MultiResolutionImage WebUntisActivityCancelled = new MultiResolutionImage(
            new List<Image>
            {
                ValbeRaResource.WebUntisActivityCancelled
            });

        public static readonly MultiResolutionImage WebUntisRoomChange = new MultiResolutionImage(new List<Image>
        {
            ValbeRaResource.WebUntisRoomChange
        });
        
        public static readonly MultiResolutionImage WebUntisRoomChangeCancelled = new MultiResolutionImage(
            new List<Image>
            {
                ValbeRaResource.WebUntisRoomChangeCancelled
            });
        
        public static readonly MultiResolutionImage WebUntisExam = new MultiResolutionImage(new List<Image>
        {
            ValbeRaResource.WebUntisExam
        });

        public static readonly MultiResolutionImage WebUntisExamCancelled = new MultiResolutionImage(new List<Image>
        {
            ValbeRaResource.WebUntisExamCancelled
        });
    }
}
