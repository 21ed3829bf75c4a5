using System;

namespace BrateTix.PL
{
    class genCls
    {
        public string Version = "7.67";  // تغيير رقم الاصدار هنا


    }
}
